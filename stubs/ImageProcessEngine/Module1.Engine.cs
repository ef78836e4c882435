// Stand-in for the native recognition engine's entry points, which are code of the mixed image's
// native part and are not rebuilt here. It initialises and frees nothing: it only lets the
// wrappers run.
using CymeVia.Exam.ImageProcesser;

internal partial class Module1
{
    internal static int doCymevia_Exam_Init(Cymevia_InitMode mode)
    {
        return 0;
    }

    internal static unsafe void uninit_paperinfo(UMPR_PaperInfo* paperInfo)
    {
    }
}

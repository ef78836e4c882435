// The native image's types as Module1 sees them from C#. No file lays them out, so each is an
// empty struct, handled through pointers; where the code shows an element or node size,
// StructLayout gives that size (32-bit layout). Names are kept as the code spells them. The
// wrappers (PaperSheetProcessor, PaperProcessor) see the recognition engine's own types through
// the namespaces they import.
using System.Runtime.InteropServices;

/// <summary>
/// Size fixes sizeof, so unsafe code stepping through arrays of these moves by that many bytes:
/// with LineInfo at 32, element 3 starts 96 bytes past element 0, and with GroupInfo at 408,
/// element 2 starts at byte 816.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct LineInfo { }
[StructLayout(LayoutKind.Sequential, Size = 128)] internal struct QuestionInfo { }
[StructLayout(LayoutKind.Sequential, Size = 408)] internal struct GroupInfo { }
[StructLayout(LayoutKind.Sequential, Size = 84)] internal struct PageInfo { }
/// <summary>
/// Unsized and fieldless, so sizeof gives 1 for each; like the sized ones above they sit outside
/// any namespace, so every file sees them without a using directive.
/// </summary>
internal struct RecogFileStructInfo { }
internal struct Bar_code_Information { }
internal struct MarkingResult { }
internal struct PaperInfo { }
internal struct _s__ThrowInfo { }
internal struct _EXCEPTION_POINTERS { }

namespace FBD
{
    /// <summary>
    /// PaperProcessor's native-memory code allocates GACR_PaperInfo and Cymevia_GACR_ChoiceParam
    /// through Module1.@new and frees them with Module1.delete, so pointers to these types go to
    /// and from the native side.
    /// </summary>
    internal struct Cymevia_Config { }
    internal struct Cymevia_Result { }
    /// <summary>
    /// An enum with no members still has int as its underlying type, so any mode value has to be
    /// written as a cast such as (Cymevia_DoMode)n.
    /// </summary>
    internal enum Cymevia_DoMode { }
    internal struct GACR_PaperInfo { }
    internal struct Cymevia_GACR_ChoiceParam { }
}

namespace CymeVia.Exam.ImageProcesser
{
    /// <summary>
    /// DEFAULT is the only named member and equals 0; Module1.doCymevia_Exam_Init takes this enum
    /// as its mode.
    /// </summary>
    internal enum Cymevia_InitMode { DEFAULT }
    /// <summary>
    /// Module1.uninit_paperinfo takes a pointer to this struct.
    /// </summary>
    internal struct UMPR_PaperInfo { }
}

namespace b
{
    /// <summary>
    /// Progress only nests State, which is reached as b.Progress.State; State has no members, so
    /// its values are ints cast to it.
    /// </summary>
    internal struct Progress
    {
        internal enum State { }
    }
}

namespace cv
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ha { }
    /// <summary>
    /// cv.mu, at 16 bytes, and std.mu, with no Size, are two unrelated types, so a file importing
    /// both namespaces has to qualify mu.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct mu { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct mt { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct el { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct oj { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct oh { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct os { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ot { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct ek { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct oi { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ox { }
    /// <summary>
    /// Mat and _OutputArray carry no Size, unlike the cv structs above, so sizeof gives 1 for them.
    /// </summary>
    internal struct Mat { }
    internal struct _OutputArray { }
}

namespace std
{
    // Nodes, values and members whose size the code shows.
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct kz { }
    /// <summary>
    /// With lq at 40 bytes and hi at 16, lq* p + 1 lies 40 bytes on, and a run of 5 hi values spans
    /// 80 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct lq { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct hi { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ly { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct lx { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct he { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct hb { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct fx { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ra { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct hk { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct hc { }
    /// <summary>
    /// _Container_proxy, error_code and error_condition are each fixed at 8 bytes, so sizeof of any
    /// of them is 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Container_proxy { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct error_code { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct error_condition { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct pv { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct oz { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct oy { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct nl { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct lg { }
    /// <summary>
    /// The smallest explicit size used here; sizeof of each of these 4-byte structs is 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bt { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct kf { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ba { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bo { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bz { }

    // Trees, iterators, containers and their parts.
    internal struct bc { }
    /// <summary>
    /// Unsized, so sizeof is 1 for each of these, and pointer arithmetic on them steps by one byte.
    /// </summary>
    internal struct hf { }
    internal struct hl { }
    internal struct hg { }
    internal struct lp { }
    internal struct lh { }
    internal struct lz { }
    internal struct bv { }
    internal struct bw { }
    internal struct hu { }
    internal struct hv { }
    internal struct la { }
    internal struct lr { }
    internal struct ky { }
    internal struct lo { }
    internal struct ql { }
    internal struct qm { }
    internal struct dn { }
    internal struct cj { }
    internal struct ck { }
    internal struct cl { }
    internal struct cm { }
    internal struct cn { }
    internal struct co { }
    internal struct _Container_base0 { }
    internal struct _Container_base12 { }
    internal struct _Iterator_base0 { }
    internal struct _Iterator_base12 { }

    // Allocators.
    internal struct ka { }
    internal struct kc { }
    internal struct kq { }
    internal struct mv { }
    internal struct mu { }
    internal struct jf { }
    internal struct jh { }
    internal struct iq { }
    internal struct iu { }
    internal struct im { }
    internal struct js { }
    internal struct jv { }
    internal struct jx { }
    internal struct jq { }
    internal struct ik { }
    internal struct hy { }
    internal struct ig { }
    internal struct hw { }
    internal struct ic { }
    internal struct kg { }
    internal struct ki { }
    internal struct kl { }
    internal struct kn { }
    internal struct ks { }
    internal struct ku { }
    internal struct lb { }
    internal struct ld { }
    internal struct lc { }
    internal struct li { }
    internal struct lk { }
    internal struct nb { }
    internal struct nc { }
    internal struct nf { }
    internal struct ng { }
    internal struct na { }
    internal struct ns { }
    internal struct ob { }
    internal struct od { }
    internal struct mz { }
    internal struct nr { }
    internal struct oa { }
    internal struct oc { }
    internal struct qn { }
    internal struct qo { }
    internal struct qr { }
    internal struct qs { }
    internal struct qt { }
    internal struct qu { }
    internal struct qv { }
    internal struct qw { }

    // Tags, predicates and the rest.
    internal struct bg { }
    internal struct ej { }
    internal struct piecewise_construct_t { }
    internal struct _Ignore { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct bu { }
    internal struct bx { }
    internal struct py { }
    internal struct gx { }
    internal struct fy { }
    internal struct gw { }
    internal struct rb { }
    internal struct rf { }
    internal struct pm { }
    internal struct eq { }
    internal struct dm { }
    internal struct dy { }
    internal struct ez { }
    internal struct fh { }
    /// <summary>
    /// exception, runtime_error, _System_error and system_error are separate empty structs; C#
    /// structs cannot inherit, so none of them converts to another.
    /// </summary>
    internal struct exception { }
    internal struct runtime_error { }
    internal struct _System_error { }
    internal struct system_error { }
    internal struct exception_ptr { }
    internal struct error_category { }

    /// <summary>
    /// id and failure nest inside their outer structs, so they are named std.locale.id and
    /// std.ios_base.failure; the outer structs have no other members.
    /// </summary>
    internal struct locale
    {
        internal struct id { }
    }

    internal struct ios_base
    {
        internal struct failure { }
    }
}

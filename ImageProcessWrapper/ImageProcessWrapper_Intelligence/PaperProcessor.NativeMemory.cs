using FBD;

namespace ImageProcessWrapper_Intelligence
{
    public sealed partial class PaperProcessor
    {
        /// <summary>
        /// Allocates the native paper and point data, as the C++ new of each would.
        /// </summary>
        private unsafe void Initialize()
        {
            this.m_Paper = (GACR_PaperInfo*)Module1.@new((uint)sizeof(GACR_PaperInfo));
            this.m_PointData = (std.bc*)Module1.@new((uint)sizeof(std.bc));
        }

        /// <summary>
        /// 模板数据: allocates the small and big choice templates the same way.
        /// </summary>
        private unsafe void InitializeTemplateData()
        {
            this.template_data_small = (Cymevia_GACR_ChoiceParam*)Module1.@new((uint)sizeof(Cymevia_GACR_ChoiceParam));
            this.template_data_big = (Cymevia_GACR_ChoiceParam*)Module1.@new((uint)sizeof(Cymevia_GACR_ChoiceParam));
        }

        /// <summary>
        /// Deletes each native block that is set and nulls it, so a second dispose does nothing.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            if (this.m_Paper != null)
            {
                Module1.delete(this.m_Paper);
                this.m_Paper = null;
            }
            if (this.m_PointData != null)
            {
                Module1.delete(this.m_PointData);
                this.m_PointData = null;
            }
            if (this.template_data_small != null)
            {
                Module1.delete(this.template_data_small);
                this.template_data_small = null;
            }
            if (this.template_data_big != null)
            {
                Module1.delete(this.template_data_big);
                this.template_data_big = null;
            }
        }
    }
}

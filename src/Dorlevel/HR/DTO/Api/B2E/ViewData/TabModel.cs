namespace Dorlevel.HR.DTO.Api.B2E.ViewData
{
    public class TabModel
    {
        /// <summary>
        /// Leaves Index at 0, which collides with the first tab's key if such a model is put into
        /// TabsByIndex.
        /// </summary>
        public TabModel()
        {
        }

        public TabModel(int index)
        {
            Index = index;
        }

        public int Index { get; set; }
        public bool Visible { get; set; }
    }
}

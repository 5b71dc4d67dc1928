namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridPropertySortOrder
{
    /// <summary>
    /// Category entry of the property grid that carries its own sort priority.
    /// </summary>
    public class CustomSortCategoryDataAccessor
    {
        public int SortPriority { get; set; }
    }
}

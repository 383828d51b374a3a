namespace B1CrystalReportsBridge.PLD.MetaData
{
    // column role
    public class PldDataSource
    {
        /// <summary>
        /// Role codes for a column's data source.
        /// </summary>
        public const int text = 1;//(object type:1)
        public const int var = 2;//(object type:2)
        public const int database = 3; // database
        public const int formula = 4;// formula        
    }
}

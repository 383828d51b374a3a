/*
 * Holds options for importing a dashboard package: a file path string and three tNO/tYES flags,
 * each set through a setter that passes the property name to RegisterChangedField before storing.
 * The class only stores these values; it neither opens the path nor relates the flags to each
 * other.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// A new instance has a null path and all three flags at tNO.
    /// </summary>
    public class DashboardPackageImportParams : DIData
    {
        /// <summary>
        /// The path is stored as given, with no check that it exists or is well formed.
        /// </summary>
        private string PackageFilePathField;

        private DashboardPackageImportParams.ImportQueriesType ImportQueriesField;

        private DashboardPackageImportParams.ForceOverwriteQueryType ForceOverwriteQueryField;

        private DashboardPackageImportParams.ForceOverwritePackageType ForceOverwritePackageField;

        public string PackageFilePath
        {
            get
            {
                return this.PackageFilePathField;
            }
            set
            {
                this.RegisterChangedField("PackageFilePath");
                this.PackageFilePathField = value;
            }
        }

        public DashboardPackageImportParams.ImportQueriesType ImportQueries
        {
            get
            {
                return this.ImportQueriesField;
            }
            set
            {
                this.RegisterChangedField("ImportQueries");
                this.ImportQueriesField = value;
            }
        }

        public DashboardPackageImportParams.ForceOverwriteQueryType ForceOverwriteQuery
        {
            get
            {
                return this.ForceOverwriteQueryField;
            }
            set
            {
                // Registers ForceOverwriteQuery even if ImportQueries is tNO; the setters do not
                // check one flag against another.
                this.RegisterChangedField("ForceOverwriteQuery");
                this.ForceOverwriteQueryField = value;
            }
        }

        public DashboardPackageImportParams.ForceOverwritePackageType ForceOverwritePackage
        {
            get
            {
                return this.ForceOverwritePackageField;
            }
            set
            {
                this.RegisterChangedField("ForceOverwritePackage");
                this.ForceOverwritePackageField = value;
            }
        }





        /// <summary>
        /// The three flag enums are distinct types with identical 0 and 1 members.
        /// </summary>
        public enum ForceOverwritePackageType
        {

            tNO = 0,

            tYES = 1,
        }


        public enum ForceOverwriteQueryType
        {

            tNO = 0,

            tYES = 1,
        }


        public enum ImportQueriesType
        {

            tNO = 0,

            tYES = 1,
        }
    }
}

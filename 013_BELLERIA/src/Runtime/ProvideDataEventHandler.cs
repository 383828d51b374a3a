namespace BELLERIA.Runtime
{
    /// <summary>
    /// Raised with the tree instance that needs data; setting Cancel on the arguments is the
    /// inherited way for a handler to stop the operation.
    /// </summary>
    public delegate void ProvideDataEventHandler(XMLTreeInstance sender,ProvideDataEventArgs e);
    public class ProvideDataEventArgs : System.ComponentModel.CancelEventArgs {
		public ProvideDataEventArgs(){
			
		}
	}
		/// <summary>
		/// Immutable pair of a tree id and its state, fixed at construction because neither
		/// property has a setter.
		/// </summary>
		public class XMLTreeInstanceStatus{
		private string strId;
		private TreeInstanceState _status;
		public string Id{
			get{
				return strId;
			}
		}
		
		public TreeInstanceState Status{
			get{
				return _status;
			}
		}
		
		public XMLTreeInstanceStatus(string id,TreeInstanceState status){
			strId = id;
			_status = status;
		}
		
		}

    /// <summary>
    /// Ordered from worst to best outcome of checking a tree's content: missing, empty, not XML,
    /// well formed, valid against its schema.
    /// </summary>
    public enum TreeInstanceState
    {
        NotFound,
        NoData,
        NotXML,
        WellFormed,
        Valid
    }
	
	/// <summary>
    /// Specifies the type of tree
    /// </summary>
    public enum TreeType : int
    {
        /// <summary>
        /// The tree output to XML file
        /// </summary>
        XML = 0,

        /// <summary>
        /// The tree output to CSV file
        /// </summary>
        CSV = 1,

        /// <summary>
        /// The tree output to Crystal report File
        /// </summary>
        RPT = 2,

        /// <summary>
        /// The tree output to TXT File
        /// </summary>
        TXT = 3,
        /// <summary>
        /// The tree output to XBRL File
        /// </summary>
        XBRL = 4,
        /// <summary>
        /// (B1 only) The tree output to Bank File
        /// </summary>
        BNK = 5,
        /// <summary>
        /// An XML instance document: the same tree as XML
        /// </summary>
        Instance = XML
    }
	
}

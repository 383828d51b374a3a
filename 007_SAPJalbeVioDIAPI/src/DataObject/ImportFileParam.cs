/*
 * Holds one FilePath string. The setter calls RegisterChangedField("FilePath") first, and the path
 * is neither checked nor opened here.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	public class ImportFileParam : DIData
	{
			private string FilePathField;
			
			public string FilePath
			{
					get
					{
							return FilePathField;
					}
					set
					{
							this.RegisterChangedField("FilePath");
							FilePathField = value;
					}
			}
	}
}

/*
 * Holds a Series number and an ElectronicSeries number as a parameter object; each property setter
 * reports its own name to the base class through RegisterChangedField before storing the new
 * value.
 */
using System.Xml.Serialization;
namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class DefaultElectronicSeriesParams : DIData
    {
        /// <summary>
		/// Series
		/// </summary>
		private long SeriesField;

		/// <summary>
		/// Series
		/// </summary>
		public long Series {
			
			get {
				
                return this.SeriesField;
            }
			set {
				// No comparison with the old value is made, so assigning the same number again
				// still registers Series as changed.
				RegisterChangedField("Series");
                this.SeriesField = value;
            }
        }

        /// <summary>
        /// Electronic Series
        /// </summary>
        private long ElectronicSeriesField;

        /// <summary>
        /// Electronic Series
        /// </summary>
        public long ElectronicSeries
        {

            get
            {

                return this.ElectronicSeriesField;
            }
            set
            {
                RegisterChangedField("ElectronicSeries");
                this.ElectronicSeriesField = value;
            }
        }
    }
}

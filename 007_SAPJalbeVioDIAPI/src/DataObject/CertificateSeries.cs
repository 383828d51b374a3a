/*
 * Holds a certificate series: its AbsEntry key, code, section, location, default series value and
 * a SeriesLines collection. Each of these is exposed through a setter that first calls
 * RegisterChangedField with its own name and then stores the value.
 */
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
    public class CertificateSeries : DIData
    {
        private long AbsEntryField;

        private string CodeField;

        private long SectionField;

        private long LocationField;

        /// <summary>
        /// DefaultSeries is a long, not a flag, so any number can be stored in it; an unset
        /// instance reads 0.
        /// </summary>
        private long DefaultSeriesField;

        /// <summary>
        /// This field is null until assigned, and the getter never creates a SeriesLines instance,
        /// so adding lines requires an assignment first.
        /// </summary>
        private SeriesLines SeriesLinesField;

        /// <remarks/>
        public long AbsEntry
        {
            get
            {
                return this.AbsEntryField;
            }
            set
            {
                this.RegisterChangedField("AbsEntry");
                this.AbsEntryField = value;
            }
        }

        /// <remarks/>
        public string Code
        {
            get
            {
                return this.CodeField;
            }
            set
            {
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }

        /// <remarks/>
        public long Section
        {
            get
            {
                return this.SectionField;
            }
            set
            {
                this.RegisterChangedField("Section");
                this.SectionField = value;
            }
        }

        /// <remarks/>
        public long Location
        {
            get
            {
                return this.LocationField;
            }
            set
            {
                this.RegisterChangedField("Location");
                this.LocationField = value;
            }
        }

        /// <remarks/>
        public long DefaultSeries
        {
            get
            {
                return this.DefaultSeriesField;
            }
            set
            {
                this.RegisterChangedField("DefaultSeries");
                this.DefaultSeriesField = value;
            }
        }

        /// <remarks/>
        public SeriesLines SeriesLines
        {
            get
            {
                return this.SeriesLinesField;
            }
            set
            {
                // Only replacing the whole SeriesLines object is registered here; changes made
                // inside an assigned collection do not reach this setter.
                this.RegisterChangedField("SeriesLines");
                this.SeriesLinesField = value;
            }
        }
    }
}

namespace BELLERIA.Data.Adapter.CrystalReport2008
{
    /// <summary>
    /// The AM and PM strings of a 12-hour time format, which its "tt" pattern does not carry.
    /// </summary>
    public class ExtraDateTimeFormatInfo
    {
        private string _amDesignator;
        private string _pmDesignator;

        public ExtraDateTimeFormatInfo(string amDesignator, string pmDesignator)
        {
            _amDesignator = amDesignator;
            _pmDesignator = pmDesignator;
        }

        public string AMDesignator
        {
            get { return _amDesignator; }
        }

        public string PMDesignator
        {
            get { return _pmDesignator; }
        }
    }
}

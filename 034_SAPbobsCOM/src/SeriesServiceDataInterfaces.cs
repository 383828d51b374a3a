/*
 * Lists the kinds of data object that SeriesService's GetDataInterface can produce, numbered
 * implicitly from 0.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("0FDED509-152A-4194-B34A-1A64467DDF7B")]
    public enum SeriesServiceDataInterfaces
    {
        /// <summary>
        /// The values are implicit: ssdiSeries is 0 and ssdiDefaultElectronicSeriesParams is 10.
        /// Inserting or reordering members shifts the integers sent across COM.
        /// </summary>
        ssdiSeries,
        ssdiSeriesCollection,
        ssdiSeriesParams,
        ssdiDocumentSeriesParams,
        ssdiDocumentSeriesUserParams,
        ssdiDocumentTypeParams,
        ssdiDocumentChangeMenuName,
        ssdiElectronicSeries,
        ssdiElectronicSeriesCollection,
        ssdiElectronicSeriesParams,
        ssdiDefaultElectronicSeriesParams,
    }
}

using System.Linq;
using System.ServiceModel;
using SAP.JalbeVio.DIAPI.DataObject;

namespace SAP.JalbeVio.DIAPI.Service
{
    /// <summary>
    /// Service that handles document series.
    /// </summary>
    public class SeriesService : DIService
    {
        /// <summary>
        /// The command numbering in this service does not follow the pattern of the other services:
        /// 200 is Add, 201 is Remove and reads start at 208.
        /// </summary>
        public static int SERVICE_CODE = 35;

        /// <summary>
        /// Adds a new series.
        /// </summary>
        /// <param name="Series">Series object that describes the series.</param>
        /// <returns> SeriesParams object that describes a Series.</returns> 
        [Command(200)]
        public SeriesParams AddSeries(Series Series)
        {
            // Command 200 means AddSeries here, not a read; copying the code from another service
            // would call the wrong operation.
            return InvokeDiService<SeriesParams>("SeriesService", "AddSeries", 200, Series);
        }

        /// <summary>
        /// Removes one of your series.
        /// </summary>
        /// <param name="SeriesParams">SeriesParams object that describes a series parameters.</param>
        [Command(201)]
        public void RemoveSeries(SeriesParams SeriesParams)
        {
            // Remove uses 201, which is Add in the other services in this set.
            InvokeDiService<object>("SeriesService", "RemoveSeries", 201, SeriesParams);
        }

        /// <summary>
        /// Attaches a series to a document type.
        /// </summary>
        /// <param name="DocumentSeriesParams">DocumentSeriesParams object that describes a document series.</param>
        [Command(202)]
        public void AttachSeriesToDocument(DocumentSeriesParams DocumentSeriesParams)
        {
            // Attaching links an existing series to a document type given in DocumentSeriesParams.
            InvokeDiService<object>("SeriesService", "AttachSeriesToDocument", 202, DocumentSeriesParams);
        }

        /// <summary>
        /// Unattaches a series from a document type.
        /// </summary>
        /// <param name="DocumentSeriesParams">DocumentSeriesParams object that describes a document series.</param>
        [Command(203)]
        public void UnattachSeriesFromDocument(DocumentSeriesParams DocumentSeriesParams)
        {
            // Unattach takes the same params type as attach, so both calls are told apart only by
            // the operation name and command code.
            InvokeDiService<object>("SeriesService", "UnattachSeriesFromDocument", 203, DocumentSeriesParams);
        }

        /// <summary> 
        /// Sets the default series for documents to all the users 
        /// </summary> 
        /// <param name="DocumentSeriesParams">DocumentSeriesParams object that describes a document series.</param>  
        [Command(204)]
        public void SetDefaultSeriesForAllUsers(DocumentSeriesParams DocumentSeriesParams)
        {
            // This applies the default to every user; SetDefaultSeriesForCurrentUser and
            // SetDefaultSeriesForUser narrow the scope.
            InvokeDiService<object>("SeriesService", "SetDefaultSeriesForAllUsers", 204, DocumentSeriesParams);
        }

        /// <summary> 
        /// Sets the default series for documents to the current user 
        /// </summary> 
        /// <param name="DocumentSeriesParams">DocumentSeriesParams object that describes a document series.</param>  
        [Command(205)]
        public void SetDefaultSeriesForCurrentUser(DocumentSeriesParams DocumentSeriesParams)
        {
            // Takes the same params as the all-users call; only the operation name and code 205
            // differ.
            InvokeDiService<object>("SeriesService", "SetDefaultSeriesForCurrentUser", 205, DocumentSeriesParams);
        }

        /// <summary> 
        /// Sets the default series for documents to a given user 
        /// </summary> 
        /// <param name="DocumentSeriesUserParams">DocumentSeriesUserParams object that describes a document series and a user.</param>  
        [Command(206)]
        public void SetDefaultSeriesForUser(DocumentSeriesUserParams DocumentSeriesUserParams)
        {
            // This is the only default-setting call that takes DocumentSeriesUserParams, which
            // names the target user as well as the series.
            InvokeDiService<object>("SeriesService", "SetDefaultSeriesForUser", 206, DocumentSeriesUserParams);
        }

        /// <summary>
        /// Updates the series.
        /// </summary>
        [Command(207)]
        public void UpdateSeries(Series Series)
        {
            // Update uses 207, not the 202 used by the other services, because 202 here attaches a
            // series.
            InvokeDiService<object>("SeriesService", "UpdateSeries", 207, Series);
        }
       
        /// <summary> 
        /// Gets the default series for documents of a document type 
        /// </summary> 
        /// <param name="DocumentTypeParams">DocumentType parameters.</param>  
        /// <returns>Series object that describes the series.</returns> 
        [Command(208)]
        public Series GetDefaultSeries(DocumentTypeParams DocumentTypeParams)
        {
            // The result is a full Series object, not its params.
            return InvokeDiService<Series>("SeriesService", "GetDefaultSeries", 208, DocumentTypeParams);
        }

        /// <summary> 
        /// Gets the list of series available for a document type 
        /// </summary>
        /// <param name="DocumentTypeParams">DocumentType parameters.</param>  
        /// <returns>SeriesCollection object that describes the series.</returns> 
        [Command(209)]
        public SeriesCollection GetDocumentSeries(DocumentTypeParams DocumentTypeParams)
        {
            // The result holds the series for the given document type only.
            return InvokeDiService<SeriesCollection>("SeriesService", "GetDocumentSeries", 209, DocumentTypeParams);
        }

        /// <summary> 
        /// Gets a series 
        /// </summary> 
        /// <param name="SeriesParams">Series parameters.</param>  
        /// <returns>Series object</returns> 
        [Command(210)]
        public Series GetSeries(SeriesParams SeriesParams)
        {
            return InvokeDiService<Series>("SeriesService", "GetSeries", 210, SeriesParams);
        }

        /// <summary>
        /// Gets a document change menu name
        /// </summary>
        /// <param name="DocumentTypeParams">The document type parameters</param>
        /// <returns>DocumentChangeMenuName</returns>
        [Command(211)]
        public DocumentChangeMenuName GetDocumentChangedMenuName(DocumentTypeParams DocumentTypeParams)
        {
            // The operation string says GetDocumentChangedMenuName while the setter says
            // ChangeDocumentMenuName; both strings must stay exactly as written.
            return InvokeDiService<DocumentChangeMenuName>("SeriesService", "GetDocumentChangedMenuName", 211, DocumentTypeParams);
        }

        /// <summary>
        /// Change document menu name.
        /// </summary>
        /// <param name="DocumentChangeMenuName">DocumentChangeMenuName object</param>
        [Command(212)]
        public void ChangeDocumentMenuName(DocumentChangeMenuName DocumentChangeMenuName)
        {
            // The setter takes the same DocumentChangeMenuName type that the getter above returns.
            InvokeDiService<object>("SeriesService", "ChangeDocumentMenuName", 212, DocumentChangeMenuName);
        }


        /// <summary>
        /// Gets the electronic definition of a series (identified by 'ElectronicSeriesParams')
        /// </summary>
        /// <param name="ElectronicSeriesParams">The electronic series parameters</param>
        /// <returns>ElectronicSeries</returns>
        [Command(213)]
        public ElectronicSeries GetElectronicSeries(ElectronicSeriesParams ElectronicSeriesParams)
        {
            // The electronic series is identified by its own params type, separate from
            // SeriesParams.
            return InvokeDiService<ElectronicSeries>("SeriesService", "GetElectronicSeries", 213, ElectronicSeriesParams);
        }

        /// <summary>
        /// Adds a new electronic series.
        /// </summary>
        /// <param name="ElectronicSeries">ElectronicSeries object that describes the electronic series.</param>

        [Command(214)]
        public ElectronicSeriesParams AddElectronicSeries(ElectronicSeries ElectronicSeries)
        {
            // Add returns the params that identify the new electronic series for later Get, Remove
            // or default calls.
            return InvokeDiService<ElectronicSeriesParams>("SeriesService", "AddElectronicSeries", 214, ElectronicSeries);
        }


        /// <summary>
        /// Removes one electronic series
        /// </summary>
        /// <param name="ElectronicSeriesParams">ElectronicSeriesParams object that describes the electronic series parameters.</param>
        [Command(215)]
        public void RemoveElectronicSeries(ElectronicSeriesParams ElectronicSeriesParams)
        {
            // Removal is by params only; the result is discarded.
            InvokeDiService<object>("SeriesService", "RemoveElectronicSeries", 215, ElectronicSeriesParams);
        }

        /// <summary>
        /// Updates the electronic series.
        /// </summary>
        /// <param name="ElectronicSeries">ElectronicSeries object that describes the new electronic series.</param>        
        [Command(216)]
        public void UpdateElectronicSeries(ElectronicSeries ElectronicSeries)
        {
            // The update takes the full ElectronicSeries object, and the result is discarded.
            InvokeDiService<object>("SeriesService", "UpdateElectronicSeries", 216, ElectronicSeries);
        }

        /// <summary>
        /// Gets the default electronic series of the series identified by 'SeriesParams'
        /// </summary>
        /// <param name="SeriesParams">The series parameters</param>
        /// <returns>ElectronicSeriesParams</returns>
        [Command(217)]
        public ElectronicSeriesParams GetDefaultElectronicSeries(SeriesParams SeriesParams)
        {
            // The result is the params of the default electronic series, not the full object; pass
            // it to GetElectronicSeries to read the definition.
            return InvokeDiService<ElectronicSeriesParams>("SeriesService", "GetDefaultElectronicSeries", 217, SeriesParams);
        }

        /// <summary>
        /// Set a specific electronic series as the default of the target document
        /// </summary>
        /// <param name="DefaultElectronicSeriesParams">Electronic Series Parameters</param>
        [Command(218)]
        public void SetDefaultElectronicSeries(DefaultElectronicSeriesParams DefaultElectronicSeriesParams)
        {
            // The target is given by DefaultElectronicSeriesParams, a separate params type from
            // ElectronicSeriesParams.
            InvokeDiService<object>("SeriesService", "SetDefaultElectronicSeries", 218, DefaultElectronicSeriesParams);
        }

    }
}

/*
 * Gives typed calls for managing activities. Each public method packs its arguments into an object
 * array and passes them to the inherited InvokeDiService, along with the service name, its own
 * method name and a numeric command code. It then returns the result as the declared type, or
 * discards it in void methods. AddActivity yields an ActivityParams, the same type that
 * GetActivity and DeleteActivity take. A second group of methods works on single instances of a
 * series through ActivityInstanceParams. The class holds no instance state of its own.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
using SAP.JalbeVio.DIAPI.DataObject;
using System;
using System.Xml.Serialization;
using System.ServiceModel;

   /// <summary>
   /// The Activities Service manages activities
   /// </summary>
   public class ActivitiesService : DIService
   {

        /// <summary>
        /// Service-wide code for this class, separate from the per-method command numbers passed
        /// below.
        /// </summary>
        public static int SERVICE_CODE = 1007;

        /// <summary>
        /// AddActivity(Activity Activity)
        /// </summary>
        /// <param name="Activity">Activity</param>
        /// <returns>ActivityParams:ActivityParams</returns>
    	[Command(201)]
        public ActivityParams AddActivity(Activity Activity)
        {
            // The command number passed here repeats the method's Command attribute, and the same
            // holds for every method in this class. The returned ActivityParams is the type
            // GetActivity and DeleteActivity accept.
            return InvokeDiService<ActivityParams>("ActivitiesService", "AddActivity", 201, new Object[] {Activity});
        }

        /// <summary>
        /// UpdateActivity(Activity Activity)
        /// </summary>
        /// <param name="Activity">Activity</param>
        /// <returns>void:</returns>
    	[Command(202)]
        public void UpdateActivity(Activity Activity)
        {
            // Void methods call InvokeDiService with Object as the result type and drop whatever
            // it returns.
            InvokeDiService<Object>("ActivitiesService", "UpdateActivity", 202, new Object[] {Activity});
        }

        /// <summary>
        /// DeleteActivity(ActivityParams ActivityParams)
        /// </summary>
        /// <param name="ActivityParams">ActivityParams</param>
        /// <returns>void:</returns>
    	[Command(203)]
        public void DeleteActivity(ActivityParams ActivityParams)
        {
            InvokeDiService<Object>("ActivitiesService", "DeleteActivity", 203, new Object[] {ActivityParams});
        }

        /// <summary>
        /// GetActivity(ActivityParams ActivityParams)
        /// </summary>
        /// <param name="ActivityParams">ActivityParams</param>
        /// <returns>Activity:Activity</returns>
    	[Command(200)]
        public Activity GetActivity(ActivityParams ActivityParams)
        {
            return InvokeDiService<Activity>("ActivitiesService", "GetActivity", 200, new Object[] {ActivityParams});
        }

        /// <summary>
        /// GetActivityList()
        /// </summary>
        /// <returns>ActivitiesParams:ActivitiesParams</returns>
    	[Command(206)]
        public ActivitiesParams GetActivityList()
        {
            // No arguments are sent, so an empty array is passed rather than null.
            return InvokeDiService<ActivitiesParams>("ActivitiesService", "GetActivityList", 206, new Object[0]);
        }

        /// <summary>
        /// GetSingleInstanceFromSeries(ActivityInstanceParams ActivityInstanceParams)
        /// </summary>
        /// <param name="ActivityInstanceParams">ActivityInstanceParams</param>
        /// <returns>Activity:Activity</returns>
    	[Command(208)]
        public Activity GetSingleInstanceFromSeries(ActivityInstanceParams ActivityInstanceParams)
        {
            return InvokeDiService<Activity>("ActivitiesService", "GetSingleInstanceFromSeries", 208, new Object[] {ActivityInstanceParams});
        }

        /// <summary>
        /// UpdateSingleInstanceInSeries(Activity Activity)
        /// </summary>
        /// <param name="Activity">Activity</param>
        /// <returns>ActivityParams:ActivityParams</returns>
    	[Command(209)]
        public ActivityParams UpdateSingleInstanceInSeries(Activity Activity)
        {
            // Unlike UpdateActivity, this single-instance update returns an ActivityParams. It
            // takes a whole Activity, not the ActivityInstanceParams used by the other two series
            // methods.
            return InvokeDiService<ActivityParams>("ActivitiesService", "UpdateSingleInstanceInSeries", 209, new Object[] {Activity});
        }

        /// <summary>
        /// DeleteSingleInstanceFromSeries(ActivityInstanceParams ActivityInstanceParams)
        /// </summary>
        /// <param name="ActivityInstanceParams">ActivityInstanceParams</param>
        /// <returns>void:</returns>
    	[Command(210)]
        public void DeleteSingleInstanceFromSeries(ActivityInstanceParams ActivityInstanceParams)
        {
            InvokeDiService<Object>("ActivitiesService", "DeleteSingleInstanceFromSeries", 210, new Object[] {ActivityInstanceParams});
        }

        /// <summary>
        /// GetTopNActivityInstances(ActivityInstancesListParams ActivityInstancesListParams)
        /// </summary>
        /// <param name="ActivityInstancesListParams">ActivityInstancesListParams</param>
        /// <returns>ActivityInstancesParams:ActivityInstancesParams</returns>
    	[Command(211)]
        public ActivityInstancesParams GetTopNActivityInstances(ActivityInstancesListParams ActivityInstancesListParams)
        {
            // The list parameters object is forwarded unchanged, and the result comes back as an
            // ActivityInstancesParams rather than as Activity objects.
            return InvokeDiService<ActivityInstancesParams>("ActivitiesService", "GetTopNActivityInstances", 211, new Object[] {ActivityInstancesListParams});
        }
   }
}

/*
 * Exposes target group operations as thin wrappers that keep no state, so they can be called in
 * any order. Each public method hands InvokeDiService, which it inherits, the literal class name,
 * its own method name, a command number equal to its Command attribute, and its argument if it has
 * one. The generic type argument alone decides what each call returns.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI.DataObject;

    /// <summary>
    /// DI Service for <see cref="TargetGroup"/>
    /// </summary>
    public class TargetGroupsService : DIService
    {
        public static int SERVICE_CODE = 1320000002;

        /// <summary>
        /// 0xc9 is 201, the same add command number that the services written in decimal use; the
        /// attribute and the passed number must stay equal.
        /// </summary>
        [Command(0xc9)]
        public TargetGroupParams Add(TargetGroup TargetGroup)
        {
            return this.InvokeDiService<TargetGroupParams>("TargetGroupsService", "Add", 0xc9, TargetGroup );
        }

        /// <param name="TargetGroupParams">Defines the id of TargetGroup</param>
        [Command(0xcb)]
        public void Delete(TargetGroupParams TargetGroupParams)
        {
            this.InvokeDiService<object>("TargetGroupsService", "Delete", 0xcb, TargetGroupParams );
        }

        /// <param name="TargetGroupParams">Defines the id of TargetGroup</param>
        /// <returns>Details of a TargetGroupParams</returns>
        [Command(200)]
        public TargetGroup Get(TargetGroupParams TargetGroupParams)
        {
            return this.InvokeDiService<TargetGroup>("TargetGroupsService", "Get", 200, TargetGroupParams );
        }

        /// <returns>Target Group list</returns>
        [Command(0xce)]
        public TargetGroupsParams GetList()
        {
            return this.InvokeDiService<TargetGroupsParams>("TargetGroupsService", "GetList", 0xce );
        }

        [Command(0xca)]
        public void Update(TargetGroup TargetGroup)
        {
            this.InvokeDiService<object>("TargetGroupsService", "Update", 0xca, TargetGroup );
        }
    }
}

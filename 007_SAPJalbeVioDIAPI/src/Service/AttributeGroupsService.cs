/*
 * Maps the attribute group service onto five typed methods, each a single call to the inherited
 * InvokeDiService with the service name, the method name, a command code and the arguments. Get
 * and Delete take the AttributeGroupParams type that Add returns, while Update takes the full
 * AttributeGroup.
 */
namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI;
    using SAP.JalbeVio.DIAPI.DataObject;

    public class AttributeGroupsService : DIService
    {
        public static int SERVICE_CODE = 1470000226;

        public AttributeGroupsService()
        {
        }

        [Command(200)]
        public AttributeGroup Get(AttributeGroupParams AttributeGroupParams)
        {
            return base.InvokeDiService<AttributeGroup>("AttributeGroupsService", "Get", 200, new object[] { AttributeGroupParams });
        }

        [Command(0xc9)]
        public AttributeGroupParams Add(AttributeGroup AttributeGroup)
        {
            return base.InvokeDiService<AttributeGroupParams>("AttributeGroupsService", "Add", 0xc9, new object[] { AttributeGroup });
        }

        [Command(0xcb)]
        public void Delete(AttributeGroupParams AttributeGroupParams)
        {
            base.InvokeDiService<object>("AttributeGroupsService", "Delete", 0xcb, new object[] { AttributeGroupParams });
        }

        [Command(0xca)]
        public void Update(AttributeGroup AttributeGroup)
        {
            base.InvokeDiService<object>("AttributeGroupsService", "Update", 0xca, new object[] { AttributeGroup });
        }

        [Command(0xce)]
        public AttributeGroupParamsCollection GetList()
        {
            // Sends an empty object array, not null, since the call takes no input; the result is
            // typed as AttributeGroupParamsCollection.
            return base.InvokeDiService<AttributeGroupParamsCollection>("AttributeGroupsService", "GetList", 0xce, new object[0]);
        }
    }
}

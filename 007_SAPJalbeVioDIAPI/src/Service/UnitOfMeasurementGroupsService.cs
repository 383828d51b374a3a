namespace SAP.JalbeVio.DIAPI.Service
{
    using SAP.JalbeVio.DIAPI.DataObject;

    /// <summary>
    /// DI Service for <see cref="UnitOfMeasurementGroup"/>
    /// </summary>
    public class UnitOfMeasurementGroupsService : DIService
    {
        /// <summary>
        /// Written in decimal, unlike the hex codes around it. The value must still match the DI
        /// layer's code for unit of measurement groups.
        /// </summary>
        public static int SERVICE_CODE = 10000197;

        /// <summary>
        /// Adds a new DataObject entity of type UnitOfMeasurementGroup
        /// </summary>
        /// <param name="UnitOfMeasurementGroup">UnitOfMeasurementGroup to add</param>
        /// <returns><see cref="UnitOfMeasurementGroupParams" /></returns>
        [Command(0xc9)]
        public UnitOfMeasurementGroupParams Add(UnitOfMeasurementGroup UnitOfMeasurementGroup)
        {
            // 0xc9 is 201. Returns the params of the created group.
            return this.InvokeDiService<UnitOfMeasurementGroupParams>("UnitOfMeasurementGroupsService", "Add", 0xc9, UnitOfMeasurementGroup );
        }

        /// <summary>
        /// Deletes an existing DataObject of type UnitOfMeasurementGroup 
        /// </summary>
        /// <param name="UnitOfMeasurementGroupParams">UnitOfMeasurementGroupParams to delete</param>
        [Command(0xcb)]
        public void Delete(UnitOfMeasurementGroupParams UnitOfMeasurementGroupParams)
        {
            // 0xcb is 203. The params alone identify the group to delete.
            this.InvokeDiService<object>("UnitOfMeasurementGroupsService", "Delete", 0xcb, UnitOfMeasurementGroupParams );
        }

        /// <summary>
        /// Returns an existing DataObject of type UnitOfMeasurementGroup
        /// </summary>
        /// <param name="UnitOfMeasurementGroupParams">UnitOfMeasurementGroupParams to request</param>
        /// <returns>DataObject of type UnitOfMeasurementGroup </returns>
        [Command(200)]
        public UnitOfMeasurementGroup Get(UnitOfMeasurementGroupParams UnitOfMeasurementGroupParams)
        {
            // Command 200 returns one full group.
            return this.InvokeDiService<UnitOfMeasurementGroup>("UnitOfMeasurementGroupsService", "Get", 200, UnitOfMeasurementGroupParams );
        }

        /// <summary>
        /// Gets a reference to the relevant codes
        /// </summary>
        /// <returns><see cref="UnitOfMeasurementGroupParamsCollection" /></returns>
        [Command(0xce)]
        public UnitOfMeasurementGroupParamsCollection GetList()
        {
            // 0xce is 206. It returns group params, not full records.
            return this.InvokeDiService<UnitOfMeasurementGroupParamsCollection>("UnitOfMeasurementGroupsService", "GetList", 0xce );
        }

        /// <summary>
        /// Updates an existing DataObject of type UnitOfMeasurementGroup 
        /// </summary>
        /// <param name="UnitOfMeasurementGroup">UnitOfMeasurementGroup to Update</param>
        [Command(0xca)]
        public void Update(UnitOfMeasurementGroup UnitOfMeasurementGroup)
        {
            // 0xca is 202. The result is discarded, so errors only appear as exceptions from
            // InvokeDiService.
            this.InvokeDiService<object>("UnitOfMeasurementGroupsService", "Update", 0xca, UnitOfMeasurementGroup );
        }
    }
}

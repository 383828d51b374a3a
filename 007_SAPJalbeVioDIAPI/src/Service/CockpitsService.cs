/*
 * Turns cockpit operations into typed method calls. Each method hands the inherited
 * InvokeDiService four things: the fixed service name "CockpitsService", its own operation name, a
 * command number, and its arguments packed into an object array. The generic type argument sets
 * the type of the result. Methods declared void pass object and give back nothing. No field is
 * read or written between calls, so this class imposes no call order.
 */
using System;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Security.Policy;
using System.Security.Authentication;
using System.ServiceModel.Configuration;
using System.Runtime.Serialization.Json;
namespace SAP.JalbeVio.DIAPI.Service
{
	/// <summary>
	/// Inherits InvokeDiService from DIService and adds only the wrapper methods and one static
	/// number.
	/// </summary>
	public class CockpitsService : DIService
	{
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(200)]
		public SAP.JalbeVio.DIAPI.DataObject.Cockpit GetCockpit(SAP.JalbeVio.DIAPI.DataObject.CockpitParams CockpitParams)
		{
		// Each method writes its command number twice, once in the Command attribute and once as
		// the int literal here, and the two agree in every method below, so change both together.
		// CockpitParams goes into a one-element array with no null check.
		SAP.JalbeVio.DIAPI.DataObject.Cockpit _CockpitsServiceGetCockpitResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.Cockpit>("CockpitsService", "GetCockpit", (int)200, new Object[]{CockpitParams});
		return _CockpitsServiceGetCockpitResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(201)]
		public SAP.JalbeVio.DIAPI.DataObject.CockpitParams AddCockpit(SAP.JalbeVio.DIAPI.DataObject.Cockpit Cockpit)
		{
		// Takes a whole Cockpit and returns CockpitParams, which is the type GetCockpit and
		// DeleteCockpit accept, so this result can key a later read or delete.
		SAP.JalbeVio.DIAPI.DataObject.CockpitParams _CockpitsServiceAddCockpitResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.CockpitParams>("CockpitsService", "AddCockpit", (int)201, new Object[]{Cockpit});
		return _CockpitsServiceAddCockpitResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(202)]
		public void UpdateCockpit(SAP.JalbeVio.DIAPI.DataObject.Cockpit Cockpit)
		{
		// The result is typed object and kept in a local that is not returned, so the caller gets
		// no value back.
		object _CockpitsServiceUpdateCockpitResult = InvokeDiService<object>("CockpitsService", "UpdateCockpit", (int)202, new Object[]{Cockpit});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(203)]
		public void DeleteCockpit(SAP.JalbeVio.DIAPI.DataObject.CockpitParams CockpitParams)
		{
		object _CockpitsServiceDeleteCockpitResult = InvokeDiService<object>("CockpitsService", "DeleteCockpit", (int)203, new Object[]{CockpitParams});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(206)]
		public SAP.JalbeVio.DIAPI.DataObject.CockpitsParams GetCockpitList()
		{
		// Takes no arguments, so a zero-length array is passed. Numbers 204, 205 and 207 are not
		// used by any method here.
		SAP.JalbeVio.DIAPI.DataObject.CockpitsParams _CockpitsServiceGetCockpitListResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.CockpitsParams>("CockpitsService", "GetCockpitList", (int)206, new Object[]{});
		return _CockpitsServiceGetCockpitListResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(208)]
		public void PublishCockpit(SAP.JalbeVio.DIAPI.DataObject.Cockpit Cockpit)
		{
		object _CockpitsServicePublishCockpitResult = InvokeDiService<object>("CockpitsService", "PublishCockpit", (int)208, new Object[]{Cockpit});
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(209)]
		public SAP.JalbeVio.DIAPI.DataObject.CockpitsParams GetUserCockpitList()
		{
		SAP.JalbeVio.DIAPI.DataObject.CockpitsParams _CockpitsServiceGetUserCockpitListResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.CockpitsParams>("CockpitsService", "GetUserCockpitList", (int)209, new Object[]{});
		return _CockpitsServiceGetUserCockpitListResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		[Command(210)]
		public SAP.JalbeVio.DIAPI.DataObject.CockpitsParams GetTemplateCockpitList()
		{
		SAP.JalbeVio.DIAPI.DataObject.CockpitsParams _CockpitsServiceGetTemplateCockpitListResult = InvokeDiService<SAP.JalbeVio.DIAPI.DataObject.CockpitsParams>("CockpitsService", "GetTemplateCockpitList", (int)210, new Object[]{});
		return _CockpitsServiceGetTemplateCockpitListResult;
		}
		//--------------------------------------------------------------------------------------------------------------------------
		public static int SERVICE_CODE = 1210000000;
	}
}

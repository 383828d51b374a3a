/*
 * COM-visible factory contract that builds a FlowInstance from format content bytes, with a flag
 * telling whether they are Base64.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Serialization;
using BELLERIA.Runtime;
namespace BELLERIA.Runtime
{
    [ComVisible(true)]
    [Guid("21DC510B-0044-441f-9DA3-2BF0D0CDBB64")]
    public interface IFlowManager
    {
        FlowInstance  GetInstance(byte[] szFormatContent,bool isBase64);
    }
}

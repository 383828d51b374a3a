/*
 * Console check that prints what UriHelper.UrlDecode returns for a percent-encoded file URI.
 */
using System.Xml.XPath;

namespace VALBETRO.XBRL.UnitTest
{
    public class TestXbrlPackageLoader
    {
        public void Test_LoadCN(string p_path)
        {
        }

        public void TestUrlDecode(){
            string r = UriHelper.UrlDecode("file:///V:/temp/New%20Folder/resul%20%E4%B8%AD%25%E5%9B%BDt.txt");
            System.Console.WriteLine("decoded file name="+r);
        }

 
    }

   
}

namespace Mellaria.SAF.SAFKMDINFExpNET.My
{
    
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.ApplicationBase
    {
    }
}

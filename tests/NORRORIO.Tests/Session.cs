using System.Reflection;

namespace NORRORIO.Tests
{
    /// <summary>
    /// The licence check stays in force, so tests begin behind it: they set Login's static fields
    /// as a successful login of the seed's user (admin, every right) leaves them.
    /// </summary>
    public static class Session
    {
        public static void LogIn()
        {
            Login.MainUid = "1";
            Login.MainUname = "管理员";
            Login.Mainnetwork = "1";
            Login.Mainnetworkname = "广州总部";
            Login.Mainnetworks = "1,2,3";
            Login.Mainarea = "广州";
            Login.Rolename = "admin";
            Login.Role = "admin";
            Login.Mainfb = "0";
            Login.Mainsm = "0";
            Login.Mainbqfs = "0";
            Login.Mainunit = "KG";
            Login.Mainpricesort = 1;
            foreach (FieldInfo f in typeof(Login).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (f.Name.StartsWith("s_"))
                {
                    f.SetValue(null, "1");
                }
            }
        }
    }
}

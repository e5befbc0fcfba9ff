#region

using System.Reflection;

#endregion

namespace ProjectInfoManger
{
    /// <summary>
    /// The names the program is released under, from its assembly's attributes.
    /// </summary>
    public static class ReleaseInfo
    {
        public static string CompanyName
        {
            get { return typeof(ReleaseInfo).Assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company; }
        }

        public static string ProductName
        {
            get { return typeof(ReleaseInfo).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product; }
        }
    }
}

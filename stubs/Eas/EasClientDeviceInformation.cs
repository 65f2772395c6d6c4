// Stand-in for the WinRT Windows.Security.ExchangeActiveSyncProvisioning.EasClientDeviceInformation
// (Windows only): reads this machine's manufacturer and product name from Linux's DMI files.
namespace Windows.Security.ExchangeActiveSyncProvisioning
{
    public class EasClientDeviceInformation
    {
        public string SystemManufacturer { get; } = Read("sys_vendor");
        public string SystemProductName { get; } = Read("product_name");

        private static string Read(string name)
        {
            try
            {
                return File.ReadAllText("/sys/class/dmi/id/" + name).Trim();
            }
            catch (Exception)
            {
                return Environment.MachineName;
            }
        }
    }
}

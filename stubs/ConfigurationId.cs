// Stand-in for ConfigurationId of the drive's device-services library, which can't be had here.
namespace ATV71Dtm.Drive.DeviceServices.Common.Tools.ConfigurationTools
{
    /// <summary>
    /// One of the drive's stored configurations.
    /// </summary>
    public enum ConfigurationId { Configuration0, Configuration1, Configuration2 }
}

/*
 * Exposes the string option lists that a configurable device supplies.
 */
namespace Devices
{
    public interface IConfigurable
    {
        string[] InputTypes { get; }
        string[] AlarmTypes { get; }
        string[] Units { get; }
        string[] Resolutions { get; }
    }
}

/*
 * Declares a synchronous RemObjects SDK contract for attached storage on CIFS shares and iSCSI
 * targets. Each kind has add, read, update, remove, status, mount and unmount calls, and iSCSI
 * adds discovery, formatting, extension and initiator naming.
 */
namespace Solterix.Api.Legacy {
  using System;
  using RemObjects.SDK;

  public interface IStorageManager : IROService {
    void GetCifsDeviceList(out TRoCifsDeviceProperties[] DeviceList);

    /// <summary>
    /// AddCifsDevice takes its record by ref so values can be written back into it. AddIscsiDevice
    /// instead takes, by value, a target record of the type DiscoverIscsi returns.
    /// </summary>
    void AddCifsDevice(ref TRoCifsDeviceProperties DeviceProperties);

    void SetCifsDeviceProperties(TRoCifsDeviceProperties DeviceProperties);

    void GetCifsDeviceProperties(String DeviceGuid, out TRoCifsDeviceProperties DeviceProperties);

    void RemoveCifsDevice(String DeviceGuid);

    /// <summary>
    /// The ForceRefresh flag is sent with the device GUID on both status calls.
    /// </summary>
    void GetCifsDeviceStatus(String DeviceGuid, Boolean ForceRefresh, out TRoCifsDeviceStatus DeviceStatus);

    void MountCifsDevice(String DeviceGuid);

    void UnmountCifsDevice(String DeviceGuid);

    void DiscoverIscsi(String PortalIP, out TRoIscsiTargetProperties[] IscsiTargetList);

    void GetIscsiDeviceList(out TRoIscsiDeviceProperties[] DeviceList);

    void AddIscsiDevice(TRoIscsiTargetProperties TargetProperties);

    void GetIscsiDeviceProperties(String DeviceGuid, out TRoIscsiDeviceProperties DeviceProperties);

    void SetIscsiDeviceProperties(TRoIscsiDeviceProperties DeviceProperties);

    void RemoveIscsiDevice(String DeviceGuid);

    void GetIscsiDeviceStatus(String DeviceGuid, Boolean ForceRefresh, out TRoIscsiDeviceStatus DeviceStatus);

    void MountIscsiDevice(String DeviceGuid);

    void UnmountIscsiDevice(String DeviceGuid);

    void FormatIscsiDevice(String DeviceGuid);

    void ExtendIscsiDevice(String DeviceGuid);

    void GetIscsiInitiatorName(out String InitiatorName);

    void SetIscsiInitiatorName(String InitiatorName);
  }
}

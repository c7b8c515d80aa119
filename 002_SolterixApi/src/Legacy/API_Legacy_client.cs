/*
 * Declares remote-service contracts for a RemObjects SDK client. Synchronous interfaces return
 * results directly or through out parameters. Their asynchronous twins split each call into a
 * Begin method, which returns an IAsyncResult, and an End method, which takes that handle and
 * yields the outputs. Under this Begin/End pattern, the IAsyncResult from a Begin call must go to
 * the End method of the same operation. The AsyncCallback runs on completion, and __UserData comes
 * back as the result's AsyncState. Inputs appear only on Begin and outputs only on End, so no
 * result is available until End has been called.
 */
using System;
using System.Collections.Generic;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy
{
    #region Interface

    /// <summary>
    /// Asynchronous form of the transaction-history contract; its End methods return void and hand
    /// results back through out parameters instead of a return value.
    /// </summary>
    public interface ITransactionHistoryService_Async: IROService_Async,IROService
    {
        /// <summary>
        /// The whole array goes out in one call; EndLog has no outputs, so calling it only
        /// completes the call and is where an error from it would be raised under the Begin/End
        /// pattern.
        /// </summary>
        System.IAsyncResult BeginLog(TRoCLogLog[] LogDataList, AsyncCallback __Callback, object __UserData);
        void EndLog(System.IAsyncResult __AsyncResult);
        /// <summary>
        /// The transaction id and both date bounds go in on Begin; the filtered list comes back
        /// only from EndFilteredQuery.
        /// </summary>
        System.IAsyncResult BeginFilteredQuery(string TransactionID, System.DateTime FromDateTime, System.DateTime ToDateTime, AsyncCallback __Callback, object __UserData);
        void EndFilteredQuery(System.IAsyncResult __AsyncResult, out TRoCLogLog[] ResultList);
        System.IAsyncResult BeginGetServiceStatus(AsyncCallback __Callback, object __UserData);
        void EndGetServiceStatus(System.IAsyncResult __AsyncResult, out TRoCLogServiceStatus ServiceInfo);
        System.IAsyncResult BeginQuery(string TransactionID, AsyncCallback __Callback, object __UserData);
        void EndQuery(System.IAsyncResult __AsyncResult, out TRoCLogLog[] ResultList);
        System.IAsyncResult BeginLogAdminLogEntry(TRoCLogAdminLogEntry AdminLogEntry, AsyncCallback __Callback, object __UserData);
        void EndLogAdminLogEntry(System.IAsyncResult __AsyncResult);
        System.IAsyncResult BeginLogAdminLogEntryList(TRoCLogAdminLogEntry[] List, AsyncCallback __Callback, object __UserData);
        void EndLogAdminLogEntryList(System.IAsyncResult __AsyncResult);
        /// <summary>
        /// The date range is given here on Begin, whereas the synchronous GetAdminLogEntryList puts
        /// its out parameter first and the dates after it.
        /// </summary>
        System.IAsyncResult BeginGetAdminLogEntryList(System.DateTime DateFrom, System.DateTime DateTo, AsyncCallback __Callback, object __UserData);
        void EndGetAdminLogEntryList(System.IAsyncResult __AsyncResult, out TRoCLogAdminLogEntry[] AdminLogEntryList);
        System.IAsyncResult BeginLogTaskLogEntry(TRoCLogTaskEntry LogTaskEntry, AsyncCallback __Callback, object __UserData);
        void EndLogTaskLogEntry(System.IAsyncResult __AsyncResult);
        System.IAsyncResult BeginLogTaskLogEntryList(TRoCLogTaskEntry[] TaskEntryList, AsyncCallback __Callback, object __UserData);
        void EndLogTaskLogEntryList(System.IAsyncResult __AsyncResult);
        System.IAsyncResult BeginGetTaskLogEntryList(System.DateTime DateFrom, System.DateTime DateTo, AsyncCallback __Callback, object __UserData);
        void EndGetTaskLogEntryList(System.IAsyncResult __AsyncResult, out TRoCLogTaskEntry[] TaskLogEntryList);
        /// <summary>
        /// Both arguments are plain strings sent with the request; nothing comes back except
        /// completion.
        /// </summary>
        System.IAsyncResult BeginExport(string TransactionIDFile, string ExportedDatabase, AsyncCallback __Callback, object __UserData);
        void EndExport(System.IAsyncResult __AsyncResult);
    }
    
    /// <summary>
    /// Blocking counterpart of ITransactionHistoryService_Async, with one method per operation,
    /// results through out parameters and no Begin/End split.
    /// </summary>
    public interface ITransactionHistoryService: IROService
    {
        void Log(TRoCLogLog[] LogDataList);
        void FilteredQuery(String TransactionID, DateTime FromDateTime, DateTime ToDateTime, out TRoCLogLog[] ResultList);
        void GetServiceStatus(out TRoCLogServiceStatus ServiceInfo);
        void Query(String TransactionID, out TRoCLogLog[] ResultList);
        void LogAdminLogEntry(TRoCLogAdminLogEntry AdminLogEntry);
        void LogAdminLogEntryList(TRoCLogAdminLogEntry[] List);
        /// <summary>
        /// Parameter order differs from the async pair: the out list comes first, then DateFrom and
        /// DateTo, and positional callers must follow this order.
        /// </summary>
        void GetAdminLogEntryList(out TRoCLogAdminLogEntry[] AdminLogEntryList, DateTime DateFrom, DateTime DateTo);
        void LogTaskLogEntry(TRoCLogTaskEntry LogTaskEntry);
        void LogTaskLogEntryList(TRoCLogTaskEntry[] TaskEntryList);
        void GetTaskLogEntryList(out TRoCLogTaskEntry[] TaskLogEntryList, DateTime DateFrom, DateTime DateTo);
        void Export(string TransactionIDFile, string ExportedDatabase);
    }
    
    /// <summary>
    /// Asynchronous contract for CIFS and iSCSI devices; most operations are keyed by a DeviceGuid
    /// string, and results come back through out or ref parameters on the End methods.
    /// </summary>
    public interface IStorageManager_Async: IROService_Async,IROService
    {
        System.IAsyncResult BeginGetCifsDeviceList(AsyncCallback __Callback, object __UserData);
        void EndGetCifsDeviceList(System.IAsyncResult __AsyncResult, out TRoCifsDeviceProperties[] DeviceList);
        /// <summary>
        /// DeviceProperties is passed by ref on both Begin and End, so the caller's value is sent
        /// in and the variable given to EndAddCifsDevice is overwritten with the value handed back.
        /// </summary>
        System.IAsyncResult BeginAddCifsDevice(ref TRoCifsDeviceProperties DeviceProperties, AsyncCallback __Callback, object __UserData);
        void EndAddCifsDevice(System.IAsyncResult __AsyncResult, ref TRoCifsDeviceProperties DeviceProperties);
        System.IAsyncResult BeginSetCifsDeviceProperties(TRoCifsDeviceProperties DeviceProperties, AsyncCallback __Callback, object __UserData);
        void EndSetCifsDeviceProperties(System.IAsyncResult __AsyncResult);
        System.IAsyncResult BeginGetCifsDeviceProperties(string DeviceGuid, AsyncCallback __Callback, object __UserData);
        void EndGetCifsDeviceProperties(System.IAsyncResult __AsyncResult, out TRoCifsDeviceProperties DeviceProperties);
        System.IAsyncResult BeginRemoveCifsDevice(string DeviceGuid, AsyncCallback __Callback, object __UserData);
        void EndRemoveCifsDevice(System.IAsyncResult __AsyncResult);
        /// <summary>
        /// ForceRefresh is a plain boolean sent with the request; the status object is available
        /// only from EndGetCifsDeviceStatus.
        /// </summary>
        System.IAsyncResult BeginGetCifsDeviceStatus(string DeviceGuid, bool ForceRefresh, AsyncCallback __Callback, object __UserData);
        void EndGetCifsDeviceStatus(System.IAsyncResult __AsyncResult, out TRoCifsDeviceStatus DeviceStatus);
        System.IAsyncResult BeginMountCifsDevice(string DeviceGuid, AsyncCallback __Callback, object __UserData);
        void EndMountCifsDevice(System.IAsyncResult __AsyncResult);
        System.IAsyncResult BeginUnmountCifsDevice(string DeviceGuid, AsyncCallback __Callback, object __UserData);
        void EndUnmountCifsDevice(System.IAsyncResult __AsyncResult);
        /// <summary>
        /// Takes a portal address string and returns an array of TRoIscsiTargetProperties, the same
        /// type that BeginAddIscsiDevice accepts.
        /// </summary>
        System.IAsyncResult BeginDiscoverIscsi(string PortalIP, AsyncCallback __Callback, object __UserData);
        void EndDiscoverIscsi(System.IAsyncResult __AsyncResult, out TRoIscsiTargetProperties[] IscsiTargetList);
        System.IAsyncResult BeginGetIscsiDeviceList(AsyncCallback __Callback, object __UserData);
        void EndGetIscsiDeviceList(System.IAsyncResult __AsyncResult, out TRoIscsiDeviceProperties[] DeviceList);
        /// <summary>
        /// Unlike the CIFS add, the target properties are passed by value here and End returns
        /// nothing, so the added device's properties must be read through another call such as the
        /// device list.
        /// </summary>
        System.IAsyncResult BeginAddIscsiDevice(TRoIscsiTargetProperties TargetProperties, AsyncCallback __Callback, object __UserData);
        void EndAddIscsiDevice(System.IAsyncResult __AsyncResult);
        System.IAsyncResult BeginGetIscsiDeviceProperties(string DeviceGuid, AsyncCallback __Callback, object __UserData);
        void EndGetIscsiDeviceProperties(System.IAsyncResult __AsyncResult, out TRoIscsiDeviceProperties DeviceProperties);
        System.IAsyncResult BeginSetIscsiDeviceProperties(TRoIscsiDeviceProperties DeviceProperties, AsyncCallback __Callback, object __UserData);
        void EndSetIscsiDeviceProperties(System.IAsyncResult __AsyncResult);
        System.IAsyncResult BeginRemoveIscsiDevice(string DeviceGuid, AsyncCallback __Callback, object __UserData);
        void EndRemoveIscsiDevice(System.IAsyncResult __AsyncResult);
        System.IAsyncResult BeginGetIscsiDeviceStatus(string DeviceGuid, bool ForceRefresh, AsyncCallback __Callback, object __UserData);
        void EndGetIscsiDeviceStatus(System.IAsyncResult __AsyncResult, out TRoIscsiDeviceStatus DeviceStatus);
        System.IAsyncResult BeginMountIscsiDevice(string DeviceGuid, AsyncCallback __Callback, object __UserData);
        void EndMountIscsiDevice(System.IAsyncResult __AsyncResult);
        System.IAsyncResult BeginUnmountIscsiDevice(string DeviceGuid, AsyncCallback __Callback, object __UserData);
        void EndUnmountIscsiDevice(System.IAsyncResult __AsyncResult);
        System.IAsyncResult BeginFormatIscsiDevice(string DeviceGuid, AsyncCallback __Callback, object __UserData);
        void EndFormatIscsiDevice(System.IAsyncResult __AsyncResult);
        System.IAsyncResult BeginExtendIscsiDevice(string DeviceGuid, AsyncCallback __Callback, object __UserData);
        void EndExtendIscsiDevice(System.IAsyncResult __AsyncResult);
        /// <summary>
        /// The initiator name is a single string, read by the Get pair and written by the Set pair.
        /// </summary>
        System.IAsyncResult BeginGetIscsiInitiatorName(AsyncCallback __Callback, object __UserData);
        void EndGetIscsiInitiatorName(System.IAsyncResult __AsyncResult, out string InitiatorName);
        System.IAsyncResult BeginSetIscsiInitiatorName(string InitiatorName, AsyncCallback __Callback, object __UserData);
        void EndSetIscsiInitiatorName(System.IAsyncResult __AsyncResult);
    }

    /// <summary>
    /// A second storage contract whose End methods return results as function values (arrays,
    /// objects or Int32 codes) instead of out parameters; EndGetStorageDeviceState returns a value
    /// and also fills an out parameter.
    /// </summary>
    public interface IStorageMgr_Async: IROService_Async,IROService
    {
        System.IAsyncResult BeginGetUsbDeviceList(AsyncCallback __Callback, object __UserData);
        TRoUsbDevice[] EndGetUsbDeviceList(System.IAsyncResult __AsyncResult);
        System.IAsyncResult BeginFormatUsbDevice(string Serial, AsyncCallback __Callback, object __UserData);
        Int32 EndFormatUsbDevice(System.IAsyncResult __AsyncResult);
        System.IAsyncResult BeginGetStorageDeviceList(AsyncCallback __Callback, object __UserData);
        TRoStorageDevice[] EndGetStorageDeviceList(System.IAsyncResult __AsyncResult);
        /// <summary>
        /// Name, Serial and VolumeID go in as three strings, and EndAddUsbStorageDevice returns the
        /// resulting TRoStorageDevice.
        /// </summary>
        System.IAsyncResult BeginAddUsbStorageDevice(string Name, string Serial, string VolumeID, AsyncCallback __Callback, object __UserData);
        TRoStorageDevice EndAddUsbStorageDevice(System.IAsyncResult __AsyncResult);
        System.IAsyncResult BeginRemoveStorageDevice(string GUID, AsyncCallback __Callback, object __UserData);
        Int32 EndRemoveStorageDevice(System.IAsyncResult __AsyncResult);
        /// <summary>
        /// End returns an Int32 and also fills State through an out string, so callers read two
        /// values from one call.
        /// </summary>
        System.IAsyncResult BeginGetStorageDeviceState(string GUID, AsyncCallback __Callback, object __UserData);
        Int32 EndGetStorageDeviceState(System.IAsyncResult __AsyncResult, out string State);
        System.IAsyncResult BeginSetStorageDeviceState(string GUID, bool Enable, AsyncCallback __Callback, object __UserData);
        Int32 EndSetStorageDeviceState(System.IAsyncResult __AsyncResult);
    }
    
    /// <summary>
    /// Synchronous twin of IStorageMgr_Async, with the same names, parameters and return types but
    /// without the callback and user-data arguments.
    /// </summary>
    public interface IStorageMgr: IROService
    {
        TRoUsbDevice[] GetUsbDeviceList();
        Int32 FormatUsbDevice(string Serial);
        TRoStorageDevice[] GetStorageDeviceList();
        TRoStorageDevice AddUsbStorageDevice(string Name, string Serial, string VolumeID);
        Int32 RemoveStorageDevice(string GUID);
        /// <summary>
        /// Returns an Int32 and sets State, so one blocking call gives both values.
        /// </summary>
        Int32 GetStorageDeviceState(string GUID, out string State);
        Int32 SetStorageDeviceState(string GUID, bool Enable);
    }
    #endregion Interface
}

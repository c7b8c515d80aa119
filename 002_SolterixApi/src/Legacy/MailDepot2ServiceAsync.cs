/*
 * Wraps the MailDepot2 remote service behind callback-style methods, one per remote operation,
 * grouped into service settings, containers, categories, queries and mail access, tasks, voting,
 * audit sessions, the archive spooler and server files. Each public method follows one shape: it
 * reports the start to the shared client, calls the proxy's Begin method with a completion lambda,
 * and in that lambda calls the matching End method, reports the end, then hands the results to the
 * caller's callback. Failures raised while starting the request or while finishing it go to
 * client.HandleException with the same service and method names. One instance per process is
 * handed out by GetInstance, and it reaches the proxy through the client on every use.
 */
using System;

using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy
{
	/// <summary>
	/// Holds no request state of its own; everything about a call lives in the lambda closure, so
	/// several requests can be in flight on the single instance at once.
	/// </summary>
	public class MailDepot2ServiceAsync : SolterixService
	{
		#region constructor and instance generator
		/// <summary>
		/// Guards only the first creation of the shared instance in GetInstance; no other member
		/// takes this lock.
		/// </summary>
		private static object lockObj = new object();
		/// <summary>
		/// Stays null until the first GetInstance call and is never reset here, so the instance
		/// lives for the rest of the process.
		/// </summary>
		private static MailDepot2ServiceAsync instance = null;

		/// <summary>
		/// Private so that GetInstance is the only way to obtain an object; the client handed over
		/// here is the one every later request reports to.
		/// </summary>
		private MailDepot2ServiceAsync(SolterixClient client) : base(client)
		{
		}

		/// <summary>
		/// Returns the shared instance, creating it with the given client on the first call. Later
		/// calls return that same object whatever client they pass, so a second client passed here
		/// is not used for requests.
		/// </summary>
		internal static MailDepot2ServiceAsync GetInstance(SolterixClient client)
		{
			// Taking the lock before the null test keeps two concurrent first calls from each
			// constructing an instance and one overwriting the other.
			lock (lockObj)
			{
				if (instance == null)
				{
					instance = new MailDepot2ServiceAsync(client);
				}
			}

			// Read after the lock is released; by then the field is set, and nothing in this class
			// clears it again.
			return instance;
		}

		/// <summary>
		/// Each read calls GetService, so the proxy is fetched from the client afresh on every
		/// access rather than cached in this class.
		/// </summary>
		private MailDepot2_AsyncProxy Service
		{
			get { return GetService(); }
		}

		/// <summary>
		/// The Begin call and the later End call in every method each go through this accessor, so
		/// both use whatever proxy the client returns at the moment of that call.
		/// </summary>
		private MailDepot2_AsyncProxy GetService()
		{
			return this.client.GetMailDepot2AsyncProxy();
		}
		#endregion

		#region service status, properties methods

		/// <summary>
		///  Get status of archive service
		/// </summary>
		public void GetServiceStatus(MailDepot2_GetServiceStatus_Result callback)
		{
			// Reports the request start before the try block, so an exception thrown by
			// OnStartRequest reaches the caller directly instead of going to HandleException.
			client.OnStartRequest("MailDepot2", "GetServiceStatus");

			// This outer try covers fetching the proxy and issuing the Begin call; anything thrown
			// before the request is under way is reported here.
			try
			{
				// The trailing null is the async state object; it is not needed because the lambda
				// reaches callback and client through its closure.
				Service.BeginGetServiceStatus(
					(asyncResult) =>
					{
						// Set to null only to give the local a value; End assigns it through the
						// out parameter, and the callback is reached only after End returns.
						TRoAcsServiceStatus result = null;
						try
						{
							// End must be called with the asyncResult the proxy passed in; it
							// returns the server's answer or throws the failure raised by the
							// remote call.
							Service.EndGetServiceStatus(asyncResult, out result);

							// Reached only when End returned without throwing, so a failed request
							// is reported through HandleException and not through OnEndRequest.
							client.OnEndRequest("MailDepot2", "GetServiceStatus");

							// A null callback is allowed: the request is still sent and its start
							// and end are still reported, but the result is dropped.
							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							// Also catches exceptions thrown by the caller's own callback, and
							// reports them under the same service and method name as a failed
							// remote call.
							client.HandleException("MailDepot2", "GetServiceStatus", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				// Receives the same three arguments as the inner handler, so a failure to start
				// and a failure to finish can be told apart only by the exception itself.
				client.HandleException("MailDepot2", "GetServiceStatus", ex);
			}
		}

		/// <summary>
		///  Retrieve archive service properties
		/// </summary>
		public void GetServiceProperties(MailDepot2_GetServiceProperties_Result callback)
		{
			// Same flow as GetServiceStatus, but the callback receives a TRoAcsServiceProperties
			// record; it is passed on exactly as End produced it, without a null check.
			client.OnStartRequest("MailDepot2", "GetServiceProperties");

			try
			{
				Service.BeginGetServiceProperties(
					(asyncResult) =>
					{
						TRoAcsServiceProperties result = null;
						try
						{
							Service.EndGetServiceProperties(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetServiceProperties");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetServiceProperties", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetServiceProperties", ex);
			}
		}

		/// <summary>
		///  Modify archive service properties
		/// </summary>
		public void SetServiceProperties(TRoAcsServiceProperties ServiceProperties, MailDepot2_SetServiceProperties_Result callback)
		{
			// Sends the given properties object unchanged; the callback takes no arguments and
			// serves only as a completion signal, called after OnEndRequest.
			client.OnStartRequest("MailDepot2", "SetServiceProperties");

			try
			{
				Service.BeginSetServiceProperties(ServiceProperties,
					(asyncResult) =>
					{
						try
						{
							Service.EndSetServiceProperties(asyncResult);

							client.OnEndRequest("MailDepot2", "SetServiceProperties");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "SetServiceProperties", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "SetServiceProperties", ex);
			}
		}
		#endregion

		#region container management methods

		/// <summary>
		///  Create new container and mount it into service
		/// </summary>
		public void CreateContainer(string ContainerFile, TRoContainerCreationParams ContainerCreationParams, MailDepot2_CreateContainer_Result callback)
		{
			// Both ContainerFile and the creation parameters are forwarded without checks, so null
			// or empty values reach the server as given; on success the callback gets the new
			// container's TRoContainerStatus.
			client.OnStartRequest("MailDepot2", "CreateContainer");

			try
			{
				Service.BeginCreateContainer(ContainerFile, ContainerCreationParams,
					(asyncResult) =>
					{
						TRoContainerStatus result = null;
						try
						{
							Service.EndCreateContainer(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "CreateContainer");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "CreateContainer", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "CreateContainer", ex);
			}
		}

		/// <summary>
		///  Delete container
		/// </summary>
		public void DeleteContainer(string ContainerFile, MailDepot2_DeleteContainer_Result callback)
		{
			// Identifies the container by its file, like the create, inventory and mount calls,
			// whereas the optimize, backup, status and property calls take a container GUID.
			client.OnStartRequest("MailDepot2", "DeleteContainer");

			try
			{
				Service.BeginDeleteContainer(ContainerFile,
					(asyncResult) =>
					{
						try
						{
							Service.EndDeleteContainer(asyncResult);

							client.OnEndRequest("MailDepot2", "DeleteContainer");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "DeleteContainer", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "DeleteContainer", ex);
			}
		}

		/// <summary>
		///  Add an existing, but not used, mail-depot container to maildepot service and mount it
		/// </summary>
		public void AddContainerToInventory(string ContainerFile, string Password, MailDepot2_AddContainerToInventory_Result callback)
		{
			// Sends ContainerFile and Password together in a single request and hands the
			// resulting TRoContainerStatus to the callback; nothing here keeps the password after
			// the call starts.
			client.OnStartRequest("MailDepot2", "AddContainerToInventory");

			try
			{
				Service.BeginAddContainerToInventory(ContainerFile, Password,
					(asyncResult) =>
					{
						TRoContainerStatus result = null;
						try
						{
							Service.EndAddContainerToInventory(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "AddContainerToInventory");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "AddContainerToInventory", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "AddContainerToInventory", ex);
			}
		}

		/// <summary>
		///  Unmount and remove a container from maildepot service
		/// </summary>
		public void RemoveContainerFromInventory(string ContainerFile, MailDepot2_RemoveContainerFromInventory_Result callback)
		{
			// Takes only the container file; the callback has no parameters, so a caller that
			// needs the updated inventory has to call GetContainerList afterwards.
			client.OnStartRequest("MailDepot2", "RemoveContainerFromInventory");

			try
			{
				Service.BeginRemoveContainerFromInventory(ContainerFile,
					(asyncResult) =>
					{
						try
						{
							Service.EndRemoveContainerFromInventory(asyncResult);

							client.OnEndRequest("MailDepot2", "RemoveContainerFromInventory");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "RemoveContainerFromInventory", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "RemoveContainerFromInventory", ex);
			}
		}

		/// <summary>
		/// Mount a container in the service's inventory
		/// </summary>
		public void MountContainer(string ContainerFile, MailDepot2_MountContainer_Result callback)
		{
			// Returns a TRoContainerStatus like CreateContainer and AddContainerToInventory, so
			// one callback shape can handle the outcome of all three.
			client.OnStartRequest("MailDepot2", "MountContainer");

			try
			{
				Service.BeginMountContainer(ContainerFile,
					(asyncResult) =>
					{
						TRoContainerStatus result = null;
						try
						{
							Service.EndMountContainer(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "MountContainer");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "MountContainer", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "MountContainer", ex);
			}
		}

		/// <summary>
		///  Remove a running container from service
		/// </summary>
		public void UnmountContainer(string ContainerFile, MailDepot2_UnmountContainer_Result callback)
		{
			// Counterpart of MountContainer keyed by the same ContainerFile string; the callback
			// carries no status, only completion.
			client.OnStartRequest("MailDepot2", "UnmountContainer");

			try
			{
				Service.BeginUnmountContainer(ContainerFile,
					(asyncResult) =>
					{
						try
						{
							Service.EndUnmountContainer(asyncResult);

							client.OnEndRequest("MailDepot2", "UnmountContainer");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "UnmountContainer", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "UnmountContainer", ex);
			}
		}

		/// <summary>
		/// Rebuild free space inside a container
		/// </summary>
		public void OptimizeContainer(string ContainerGUID, MailDepot2_OptimizeContainer_Result callback)
		{
			// Addresses the container by ContainerGUID rather than by file name; the callback runs
			// only once the remote call has completed without error.
			client.OnStartRequest("MailDepot2", "OptimizeContainer");

			try
			{
				Service.BeginOptimizeContainer(ContainerGUID,
					(asyncResult) =>
					{
						try
						{
							Service.EndOptimizeContainer(asyncResult);

							client.OnEndRequest("MailDepot2", "OptimizeContainer");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "OptimizeContainer", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "OptimizeContainer", ex);
			}
		}

		/// <summary>
		/// Backup container meta data
		/// </summary>
		public void BackupContainerMetaData(string ContainerGUID, MailDepot2_BackupContainerMetaData_Result callback)
		{
			// Same GUID-keyed shape as OptimizeContainer; the callback signals completion and
			// receives no data.
			client.OnStartRequest("MailDepot2", "BackupContainerMetaData");

			try
			{
				Service.BeginBackupContainerMetaData(ContainerGUID,
					(asyncResult) =>
					{
						try
						{
							Service.EndBackupContainerMetaData(asyncResult);

							client.OnEndRequest("MailDepot2", "BackupContainerMetaData");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "BackupContainerMetaData", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "BackupContainerMetaData", ex);
			}
		}

		/// <summary>
		///  Get list with all container files mounted into maildepot service
		/// </summary>
		public void GetContainerList(MailDepot2_GetContainerList_Result callback)
		{
			// Takes no arguments and hands back the whole TRoContainerStatus array from End; no
			// length or null check is made before the callback.
			client.OnStartRequest("MailDepot2", "GetContainerList");

			try
			{
				Service.BeginGetContainerList(
					(asyncResult) =>
					{
						TRoContainerStatus[] result = null;
						try
						{
							Service.EndGetContainerList(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetContainerList");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetContainerList", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetContainerList", ex);
			}
		}

		/// <summary>
		///  Get status of a container
		/// </summary>
		public void GetContainerStatus(string ContainerGUID, MailDepot2_GetContainerStatus_Result callback)
		{
			// Single-container form of GetContainerList, keyed by GUID; the callback receives one
			// status record.
			client.OnStartRequest("MailDepot2", "GetContainerStatus");

			try
			{
				Service.BeginGetContainerStatus(ContainerGUID,
					(asyncResult) =>
					{
						TRoContainerStatus result = null;
						try
						{
							Service.EndGetContainerStatus(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetContainerStatus");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetContainerStatus", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetContainerStatus", ex);
			}
		}

		/// <summary>
		///  Get container property record
		/// </summary>
		public void GetContainerProperties(string ContainerGUID, MailDepot2_GetContainerProperties_Result callback)
		{
			// Reads the property record for one container; pairs with SetContainerProperties,
			// which takes the same GUID and record type.
			client.OnStartRequest("MailDepot2", "GetContainerProperties");

			try
			{
				Service.BeginGetContainerProperties(ContainerGUID,
					(asyncResult) =>
					{
						TRoContainerProperties result = null;
						try
						{
							Service.EndGetContainerProperties(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetContainerProperties");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetContainerProperties", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetContainerProperties", ex);
			}
		}

		/// <summary>
		///  Set container property record
		/// </summary>
		public void SetContainerProperties(string ContainerGUID, TRoContainerProperties Properties, MailDepot2_SetContainerProperties_Result callback)
		{
			// Sends the GUID and the full TRoContainerProperties record in one request; the
			// callback takes no arguments.
			client.OnStartRequest("MailDepot2", "SetContainerProperties");

			try
			{
				Service.BeginSetContainerProperties(ContainerGUID, Properties,
					(asyncResult) =>
					{
						try
						{
							Service.EndSetContainerProperties(asyncResult);

							client.OnEndRequest("MailDepot2", "SetContainerProperties");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "SetContainerProperties", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "SetContainerProperties", ex);
			}
		}
		#endregion

		#region category management methods

		/// <summary>
		///  Add category
		/// </summary>
		public void AddCategory(TRoCategoryProperties CategoryProperties, MailDepot2_AddCategory_Result callback)
		{
			// Takes only a properties record, with no GUID; the TRoCategoryStatus passed to the
			// callback is where the caller gets the new category's identity.
			client.OnStartRequest("MailDepot2", "AddCategory");

			try
			{
				Service.BeginAddCategory(CategoryProperties,
					(asyncResult) =>
					{
						TRoCategoryStatus result = null;
						try
						{
							Service.EndAddCategory(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "AddCategory");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "AddCategory", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "AddCategory", ex);
			}
		}

		/// <summary>
		///  Delete category
		/// </summary>
		public void DeleteCategory(string CategoryGUID, MailDepot2_DeleteCategory_Result callback)
		{
			// Deletes by CategoryGUID; the callback has no arguments, so success is known only
			// because it was called at all.
			client.OnStartRequest("MailDepot2", "DeleteCategory");

			try
			{
				Service.BeginDeleteCategory(CategoryGUID,
					(asyncResult) =>
					{
						try
						{
							Service.EndDeleteCategory(asyncResult);

							client.OnEndRequest("MailDepot2", "DeleteCategory");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "DeleteCategory", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "DeleteCategory", ex);
			}
		}

		/// <summary>
		///  Get list of all known categories below a parent category
		/// </summary>
		public void GetCategoryList(string FolderGUID, MailDepot2_GetCategoryList_Result callback)
		{
			// Sends a FolderGUID and returns an array of TRoCategoryStatus, the same record type
			// AddCategory and GetCategoryStatus produce.
			client.OnStartRequest("MailDepot2", "GetCategoryList");

			try
			{
				Service.BeginGetCategoryList(FolderGUID,
					(asyncResult) =>
					{
						TRoCategoryStatus[] result = null;
						try
						{
							Service.EndGetCategoryList(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetCategoryList");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetCategoryList", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetCategoryList", ex);
			}
		}

		/// <summary>
		///  Get status record of a specific category
		/// </summary>
		public void GetCategoryStatus(string CategoryGUID, MailDepot2_GetCategoryStatus_Result callback)
		{
			// Single-category form of GetCategoryList, keyed by CategoryGUID, and handing one
			// TRoCategoryStatus to the callback.
			client.OnStartRequest("MailDepot2", "GetCategoryStatus");

			try
			{
				Service.BeginGetCategoryStatus(CategoryGUID,
					(asyncResult) =>
					{
						TRoCategoryStatus result = null;
						try
						{
							Service.EndGetCategoryStatus(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetCategoryStatus");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetCategoryStatus", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetCategoryStatus", ex);
			}
		}

		/// <summary>
		///  Get property record of a specific category
		/// </summary>
		public void GetCategoryProperties(string CategoryGuid, MailDepot2_GetCategoryProperties_Result callback)
		{
			// Takes CategoryGuid rather than CategoryGUID, but both are plain strings forwarded
			// unchanged; the record returned has the same type AddCategory accepts.
			client.OnStartRequest("MailDepot2", "GetCategoryProperties");

			try
			{
				Service.BeginGetCategoryProperties(CategoryGuid,
					(asyncResult) =>
					{
						TRoCategoryProperties result = null;
						try
						{
							Service.EndGetCategoryProperties(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetCategoryProperties");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetCategoryProperties", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetCategoryProperties", ex);
			}
		}

		/// <summary>
		///  Set property record of a specific category
		/// </summary>
		public void SetCategoryProperties(string CategoryGuid, TRoCategoryProperties CategoryProperties, MailDepot2_SetCategoryProperties_Result callback)
		{
			// Sends the GUID and the full TRoCategoryProperties record; the callback is
			// parameterless.
			client.OnStartRequest("MailDepot2", "SetCategoryProperties");

			try
			{
				Service.BeginSetCategoryProperties(CategoryGuid, CategoryProperties,
					(asyncResult) =>
					{
						try
						{
							Service.EndSetCategoryProperties(asyncResult);

							client.OnEndRequest("MailDepot2", "SetCategoryProperties");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "SetCategoryProperties", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "SetCategoryProperties", ex);
			}
		}

		/// <summary>
		///  Get the vote policy record of a category
		/// </summary>
		public void GetCategoryVotePolicy(string CategoryGuid, MailDepot2_GetCategoryVotePolicy_Result callback)
		{
			// Reads the TRoCategoryVotePolicy for one category and returns it as End produced it.
			client.OnStartRequest("MailDepot2", "GetCategoryVotePolicy");

			try
			{
				Service.BeginGetCategoryVotePolicy(CategoryGuid,
					(asyncResult) =>
					{
						TRoCategoryVotePolicy result = null;
						try
						{
							Service.EndGetCategoryVotePolicy(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetCategoryVotePolicy");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetCategoryVotePolicy", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetCategoryVotePolicy", ex);
			}
		}

		/// <summary>
		///  Change the vote policy of a category
		/// </summary>
		public void SetCategoryVotePolicy(string CategoryGuid, TRoCategoryVotePolicy CategoryVotePolicy, MailDepot2_SetCategoryVotePolicy_Result callback)
		{
			// Write side of GetCategoryVotePolicy, sending the GUID and the policy record
			// together; the callback only signals completion.
			client.OnStartRequest("MailDepot2", "SetCategoryVotePolicy");

			try
			{
				Service.BeginSetCategoryVotePolicy(CategoryGuid, CategoryVotePolicy,
					(asyncResult) =>
					{
						try
						{
							Service.EndSetCategoryVotePolicy(asyncResult);

							client.OnEndRequest("MailDepot2", "SetCategoryVotePolicy");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "SetCategoryVotePolicy", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "SetCategoryVotePolicy", ex);
			}
		}

		/// <summary>
		///  Add category acl entry record
		/// </summary>
		public void AddCategoryACE(string CategoryGuid, TRoCategoryACE CategoryACE, MailDepot2_AddCategoryACE_Result callback)
		{
			// Adds an entry under a category GUID, but the later update and delete calls address
			// entries by an integer AceID and send no GUID.
			client.OnStartRequest("MailDepot2", "AddCategoryACE");

			try
			{
				Service.BeginAddCategoryACE(CategoryGuid, CategoryACE,
					(asyncResult) =>
					{
						try
						{
							Service.EndAddCategoryACE(asyncResult);

							client.OnEndRequest("MailDepot2", "AddCategoryACE");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "AddCategoryACE", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "AddCategoryACE", ex);
			}
		}

		/// <summary>
		///  Update category acl entry
		/// </summary>
		public void UpdateCategoryACE(int AceID, int RightsMask, MailDepot2_UpdateCategoryACE_Result callback)
		{
			// Sends only the two integers AceID and RightsMask; no category GUID is part of this
			// request, and neither value is range-checked here.
			client.OnStartRequest("MailDepot2", "UpdateCategoryACE");

			try
			{
				Service.BeginUpdateCategoryACE(AceID, RightsMask,
					(asyncResult) =>
					{
						try
						{
							Service.EndUpdateCategoryACE(asyncResult);

							client.OnEndRequest("MailDepot2", "UpdateCategoryACE");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "UpdateCategoryACE", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "UpdateCategoryACE", ex);
			}
		}

		/// <summary>
		///  Remove category acl entry from category
		/// </summary>
		public void DeleteCategoryACE(int AceID, MailDepot2_DeleteCategoryACE_Result callback)
		{
			// Removes an entry by AceID alone; the callback is parameterless, like the other
			// delete calls in this class.
			client.OnStartRequest("MailDepot2", "DeleteCategoryACE");

			try
			{
				Service.BeginDeleteCategoryACE(AceID,
					(asyncResult) =>
					{
						try
						{
							Service.EndDeleteCategoryACE(asyncResult);

							client.OnEndRequest("MailDepot2", "DeleteCategoryACE");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "DeleteCategoryACE", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "DeleteCategoryACE", ex);
			}
		}

		/// <summary>
		///  Get a list of all category acl entries for a specific category
		/// </summary>
		public void GetCategoryACL(string CategoryGuid, MailDepot2_GetCategoryACL_Result callback)
		{
			// Returns the TRoCategoryACE array for the given category, the same entry type
			// AddCategoryACE sends.
			client.OnStartRequest("MailDepot2", "GetCategoryACL");

			try
			{
				Service.BeginGetCategoryACL(CategoryGuid,
					(asyncResult) =>
					{
						TRoCategoryACE[] result = null;
						try
						{
							Service.EndGetCategoryACL(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetCategoryACL");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetCategoryACL", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetCategoryACL", ex);
			}
		}

		/// <summary>
		///  Update category policy properties
		/// </summary>
		public void UpdateCategoryPolicy(TRoCategoryPolicy CategoryPolicy, MailDepot2_UpdateCategoryPolicy_Result callback)
		{
			// Sends only the TRoCategoryPolicy record, with no separate GUID or ID argument; any
			// key has to travel inside the record.
			client.OnStartRequest("MailDepot2", "UpdateCategoryPolicy");

			try
			{
				Service.BeginUpdateCategoryPolicy(CategoryPolicy,
					(asyncResult) =>
					{
						try
						{
							Service.EndUpdateCategoryPolicy(asyncResult);

							client.OnEndRequest("MailDepot2", "UpdateCategoryPolicy");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "UpdateCategoryPolicy", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "UpdateCategoryPolicy", ex);
			}
		}

		/// <summary>
		///  Delete category policy properties
		/// </summary>
		public void DeleteCategoryPolicy(int CategoryPolicyID, MailDepot2_DeleteCategoryPolicy_Result callback)
		{
			// Deletes a policy by its integer ID alone, unlike UpdateCategoryPolicy, which takes
			// the whole record.
			client.OnStartRequest("MailDepot2", "DeleteCategoryPolicy");

			try
			{
				Service.BeginDeleteCategoryPolicy(CategoryPolicyID,
					(asyncResult) =>
					{
						try
						{
							Service.EndDeleteCategoryPolicy(asyncResult);

							client.OnEndRequest("MailDepot2", "DeleteCategoryPolicy");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "DeleteCategoryPolicy", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "DeleteCategoryPolicy", ex);
			}
		}

		/// <summary>
		///  List all category policies
		/// </summary>
		public void GetCategoryPolicyList(string CategoryGuid, MailDepot2_GetCategoryPolicyList_Result callback)
		{
			// Lists policies for one category by CategoryGuid and hands the TRoCategoryPolicy
			// array to the callback.
			client.OnStartRequest("MailDepot2", "GetCategoryPolicyList");

			try
			{
				Service.BeginGetCategoryPolicyList(CategoryGuid,
					(asyncResult) =>
					{
						TRoCategoryPolicy[] result = null;
						try
						{
							Service.EndGetCategoryPolicyList(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetCategoryPolicyList");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetCategoryPolicyList", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetCategoryPolicyList", ex);
			}
		}

		/// <summary>
		///  Add category controller record
		/// </summary>
		public void AddCategoryController(string CategoryGuid, TRoCategoryController CategoryController, MailDepot2_AddCategoryController_Result callback)
		{
			// Sends the category GUID and the controller record together; the callback returns
			// nothing, so any new controller ID has to be read back through
			// GetCategoryControllerList.
			client.OnStartRequest("MailDepot2", "AddCategoryController");

			try
			{
				Service.BeginAddCategoryController(CategoryGuid, CategoryController,
					(asyncResult) =>
					{
						try
						{
							Service.EndAddCategoryController(asyncResult);

							client.OnEndRequest("MailDepot2", "AddCategoryController");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "AddCategoryController", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "AddCategoryController", ex);
			}
		}

		/// <summary>
		///  Delete category controller
		/// </summary>
		public void DeleteCategoryController(string CategoryGuid, int CategoryControllerID, MailDepot2_DeleteCategoryController_Result callback)
		{
			// Needs both the category GUID and the integer controller ID, unlike the ACE and
			// policy delete calls, which take an ID only.
			client.OnStartRequest("MailDepot2", "DeleteCategoryController");

			try
			{
				Service.BeginDeleteCategoryController(CategoryGuid, CategoryControllerID,
					(asyncResult) =>
					{
						try
						{
							Service.EndDeleteCategoryController(asyncResult);

							client.OnEndRequest("MailDepot2", "DeleteCategoryController");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "DeleteCategoryController", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "DeleteCategoryController", ex);
			}
		}

		/// <summary>
		///  Retrieve category controller list
		/// </summary>
		public void GetCategoryControllerList(string CategoryGuid, MailDepot2_GetCategoryControllerList_Result callback)
		{
			// Returns the TRoCategoryController array for one category, the same record type
			// AddCategoryController sends.
			client.OnStartRequest("MailDepot2", "GetCategoryControllerList");

			try
			{
				Service.BeginGetCategoryControllerList(CategoryGuid,
					(asyncResult) =>
					{
						TRoCategoryController[] result = null;
						try
						{
							Service.EndGetCategoryControllerList(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetCategoryControllerList");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetCategoryControllerList", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetCategoryControllerList", ex);
			}
		}

		/// <summary>
		///  Add category folder
		/// </summary>
		public void AddCategoryFolder(string ParentFolderGuid, string FolderName, MailDepot2_AddCategoryFolder_Result callback)
		{
			// Sends the parent folder GUID and the new folder name; the TRoCategoryFolder passed
			// to the callback describes the folder as created.
			client.OnStartRequest("MailDepot2", "AddCategoryFolder");

			try
			{
				Service.BeginAddCategoryFolder(ParentFolderGuid, FolderName,
					(asyncResult) =>
					{
						TRoCategoryFolder result = null;
						try
						{
							Service.EndAddCategoryFolder(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "AddCategoryFolder");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "AddCategoryFolder", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "AddCategoryFolder", ex);
			}
		}

		/// <summary>
		///  Delete category folder
		/// </summary>
		public void DeleteCategoryFolder(string FolderGuid, MailDepot2_DeleteCategoryFolder_Result callback)
		{
			// Removes a folder by FolderGuid; the callback takes no arguments.
			client.OnStartRequest("MailDepot2", "DeleteCategoryFolder");

			try
			{
				Service.BeginDeleteCategoryFolder(FolderGuid,
					(asyncResult) =>
					{
						try
						{
							Service.EndDeleteCategoryFolder(asyncResult);

							client.OnEndRequest("MailDepot2", "DeleteCategoryFolder");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "DeleteCategoryFolder", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "DeleteCategoryFolder", ex);
			}
		}

		/// <summary>
		///  Retrieve a list of category folders
		/// </summary>
		public void GetCategoryFolderList(string FolderGUID, MailDepot2_GetCategoryFolderList_Result callback)
		{
			// Lists folders under FolderGUID and hands the TRoCategoryFolder array to the callback
			// unchecked.
			client.OnStartRequest("MailDepot2", "GetCategoryFolderList");

			try
			{
				Service.BeginGetCategoryFolderList(FolderGUID,
					(asyncResult) =>
					{
						TRoCategoryFolder[] result = null;
						try
						{
							Service.EndGetCategoryFolderList(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetCategoryFolderList");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetCategoryFolderList", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetCategoryFolderList", ex);
			}
		}
		#endregion

		#region query / mail access methods

		/// <summary>
		///  Query the archive
		/// </summary>
		public void QueryMailDepot(TRoAcsQuery Query, MailDepot2_QueryMailDepot_Result callback)
		{
			// Forwards the TRoAcsQuery object as is and passes the single TRoAcsQueryResult to the
			// callback; no paging or filtering happens on this side.
			client.OnStartRequest("MailDepot2", "QueryMailDepot");

			try
			{
				Service.BeginQueryMailDepot(Query,
					(asyncResult) =>
					{
						TRoAcsQueryResult result = null;
						try
						{
							Service.EndQueryMailDepot(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "QueryMailDepot");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "QueryMailDepot", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "QueryMailDepot", ex);
			}
		}

		/// <summary>
		///  Check a transaction
		/// </summary>
		public void PrepareMail(string StorageGUID, string TransactionID, int ActionIdx, MailDepot2_PrepareMail_Result callback)
		{
			// Addresses one stored message through the triple StorageGUID, TransactionID and
			// ActionIdx, the same key the extract and deliver calls use; the callback gets its
			// TRoAcsMessageProperties.
			client.OnStartRequest("MailDepot2", "PrepareMail");

			try
			{
				Service.BeginPrepareMail(StorageGUID, TransactionID, ActionIdx,
					(asyncResult) =>
					{
						TRoAcsMessageProperties result = null;
						try
						{
							Service.EndPrepareMail(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "PrepareMail");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "PrepareMail", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "PrepareMail", ex);
			}
		}

		/// <summary>
		///  Extract an attachment as hex-string
		/// </summary>
		public void ExtractAttachment(string StorageGUID, string TransactionID, int ActionIdx, int AttachmentIdx, MailDepot2_ExtractAttachment_Result callback)
		{
			// Adds AttachmentIdx to the message key used by PrepareMail; both indexes are
			// forwarded without range checks, so zero or negative values reach the server as
			// given.
			client.OnStartRequest("MailDepot2", "ExtractAttachment");

			try
			{
				Service.BeginExtractAttachment(StorageGUID, TransactionID, ActionIdx, AttachmentIdx,
					(asyncResult) =>
					{
						// Starts as String.Empty, but End overwrites it through the out parameter
						// before the callback can run.
						string Content = String.Empty;
						try
						{
							Service.EndExtractAttachment(asyncResult, out Content);

							client.OnEndRequest("MailDepot2", "ExtractAttachment");

							if (callback != null)
								callback(Content);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "ExtractAttachment", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "ExtractAttachment", ex);
			}
		}

		/// <summary>
		///  Extract the original mail to a blob
		/// </summary>
		public void ExtractOriginalMail(string StorageGUID, string TransactionID, int ActionIdx, MailDepot2_ExtractOriginalMail_Result callback)
		{
			// Same message key as PrepareMail; the callback receives the string End returns and
			// nothing else.
			client.OnStartRequest("MailDepot2", "ExtractOriginalMail");

			try
			{
				Service.BeginExtractOriginalMail(StorageGUID, TransactionID, ActionIdx,
					(asyncResult) =>
					{
						string Content = String.Empty;
						try
						{
							Service.EndExtractOriginalMail(asyncResult, out Content);

							client.OnEndRequest("MailDepot2", "ExtractOriginalMail");

							if (callback != null)
								callback(Content);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "ExtractOriginalMail", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "ExtractOriginalMail", ex);
			}
		}

		/// <summary>
		/// Same message key as ExtractOriginalMail plus a RecipientAddress that is forwarded
		/// unchanged; the callback is parameterless and runs only after End succeeds.
		/// </summary>
		public void DeliverOriginalMail(string StorageGUID, string TransactionID, int ActionIdx, string RecipientAddress, MailDepot2_DeliverOriginalMail_Result callback)
		{
			client.OnStartRequest("MailDepot2", "DeliverOriginalMail");

			try
			{
				Service.BeginDeliverOriginalMail(StorageGUID, TransactionID, ActionIdx, RecipientAddress,
					(asyncResult) =>
					{
						try
						{
							Service.EndDeliverOriginalMail(asyncResult);

							client.OnEndRequest("MailDepot2", "DeliverOriginalMail");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "DeliverOriginalMail", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "DeliverOriginalMail", ex);
			}
		}

		/// <summary>
		///  Import internet mail stored as Rfc822 text file into the database
		/// </summary>
		public void ImportInternetMail(string MsgFilename, string[] ACL, int SourceID, MailDepot2_ImportInternetMail_Result callback)
		{
			// Forwards the file name, the ACL array and SourceID unchanged; the ACL array is not
			// copied here, so changes the caller makes to it before the request is serialized are
			// not guarded against.
			client.OnStartRequest("MailDepot2", "ImportInternetMail");

			try
			{
				Service.BeginImportInternetMail(MsgFilename, ACL, SourceID,
					(asyncResult) =>
					{
						// Both out values start empty and End sets them; the callback receives
						// them in the order Guid then Type.
						string Guid = string.Empty;
						string Type = string.Empty;
						try
						{
							Service.EndImportInternetMail(asyncResult, out Guid, out Type);

							client.OnEndRequest("MailDepot2", "ImportInternetMail");

							if (callback != null)
								callback(Guid, Type);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "ImportInternetMail", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "ImportInternetMail", ex);
			}
		}

		/// <summary>
		/// Takes no input and returns a single TRoSavedQueries object, the same type
		/// StoreSavedQueries sends back.
		/// </summary>
		public void LoadSavedQueries(MailDepot2_LoadSavedQueries_Result callback)
		{
			client.OnStartRequest("MailDepot2", "LoadSavedQueries");

			try
			{
				Service.BeginLoadSavedQueries(
					(asyncResult) =>
					{
						TRoSavedQueries result = null;
						try
						{
							Service.EndLoadSavedQueries(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "LoadSavedQueries");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "LoadSavedQueries", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "LoadSavedQueries", ex);
			}
		}

		/// <summary>
		/// Sends the whole TRoSavedQueries object in one call; the callback only signals
		/// completion.
		/// </summary>
		public void StoreSavedQueries(TRoSavedQueries SavedQueries, MailDepot2_StoreSavedQueries_Result callback)
		{
			client.OnStartRequest("MailDepot2", "StoreSavedQueries");

			try
			{
				Service.BeginStoreSavedQueries(SavedQueries,
					(asyncResult) =>
					{
						try
						{
							Service.EndStoreSavedQueries(asyncResult);

							client.OnEndRequest("MailDepot2", "StoreSavedQueries");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "StoreSavedQueries", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "StoreSavedQueries", ex);
			}
		}

		/// <summary>
		/// Sends the category GUID, the array of transaction IDs and the Suggestion flag in one
		/// request; an empty array is forwarded as is, with no local short-cut.
		/// </summary>
		public void AssignTransactionsToCategory(string CategoryGUID, string[] TransactionIDs, bool Suggestion, MailDepot2_AssignTransactionsToCategory_Result callback)
		{
			client.OnStartRequest("MailDepot2", "AssignTransactionsToCategory");

			try
			{
				Service.BeginAssignTransactionsToCategory(CategoryGUID, TransactionIDs, Suggestion,
					(asyncResult) =>
					{
						try
						{
							Service.EndAssignTransactionsToCategory(asyncResult);

							client.OnEndRequest("MailDepot2", "AssignTransactionsToCategory");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "AssignTransactionsToCategory", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "AssignTransactionsToCategory", ex);
			}
		}

		/// <summary>
		/// Counterpart of AssignTransactionsToCategory without the Suggestion flag; the misspelt
		/// name is used as is in the proxy calls and the logged method name, so all three must stay
		/// in step.
		/// </summary>
		public void UnassignTransacionsFromCategory(string CategoryGUID, string[] TransactionIDs, MailDepot2_UnassignTransacionsFromCategory_Result callback)
		{
			client.OnStartRequest("MailDepot2", "UnassignTransacionsFromCategory");

			try
			{
				Service.BeginUnassignTransacionsFromCategory(CategoryGUID, TransactionIDs,
					(asyncResult) =>
					{
						try
						{
							Service.EndUnassignTransacionsFromCategory(asyncResult);

							client.OnEndRequest("MailDepot2", "UnassignTransacionsFromCategory");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "UnassignTransacionsFromCategory", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "UnassignTransacionsFromCategory", ex);
			}
		}
		#endregion

		#region task queueing methods

		/// <summary>
		/// Sends a TRoAcsTaskProperties record and hands the resulting TRoAcsTaskStatus to the
		/// callback; the other task calls address the task by TaskGuid.
		/// </summary>
		public void AddTask(TRoAcsTaskProperties TaskProperties, MailDepot2_AddTask_Result callback)
		{
			client.OnStartRequest("MailDepot2", "AddTask");

			try
			{
				Service.BeginAddTask(TaskProperties,
					(asyncResult) =>
					{
						TRoAcsTaskStatus result = null;
						try
						{
							Service.EndAddTask(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "AddTask");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "AddTask", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "AddTask", ex);
			}
		}

		/// <summary>
		/// Deletes by TaskGuid; the callback has no arguments.
		/// </summary>
		public void DeleteTask(string TaskGuid, MailDepot2_DeleteTask_Result callback)
		{
			client.OnStartRequest("MailDepot2", "DeleteTask");

			try
			{
				Service.BeginDeleteTask(TaskGuid,
					(asyncResult) =>
					{
						try
						{
							Service.EndDeleteTask(asyncResult);

							client.OnEndRequest("MailDepot2", "DeleteTask");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "DeleteTask", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "DeleteTask", ex);
			}
		}

		/// <summary>
		/// Takes no arguments and returns the TRoAcsTaskStatus array, the same record type AddTask
		/// and GetTaskStatus produce.
		/// </summary>
		public void GetTaskList(MailDepot2_GetTaskList_Result callback)
		{
			client.OnStartRequest("MailDepot2", "GetTaskList");

			try
			{
				Service.BeginGetTaskList(
					(asyncResult) =>
					{
						TRoAcsTaskStatus[] result = null;
						try
						{
							Service.EndGetTaskList(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetTaskList");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetTaskList", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetTaskList", ex);
			}
		}

		/// <summary>
		/// Single-task form of GetTaskList, keyed by TaskGuid.
		/// </summary>
		public void GetTaskStatus(string TaskGuid, MailDepot2_GetTaskStatus_Result callback)
		{
			client.OnStartRequest("MailDepot2", "GetTaskStatus");

			try
			{
				Service.BeginGetTaskStatus(TaskGuid,
					(asyncResult) =>
					{
						TRoAcsTaskStatus result = null;
						try
						{
							Service.EndGetTaskStatus(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetTaskStatus");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetTaskStatus", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetTaskStatus", ex);
			}
		}

		/// <summary>
		///  Execute a task
		/// </summary>
		public void RunTask(string TaskGuid, MailDepot2_RunTask_Result callback)
		{
			// Starts a task by TaskGuid; the callback fires when the remote call completes and
			// carries no status, so progress has to be polled with GetTaskStatus.
			client.OnStartRequest("MailDepot2", "RunTask");

			try
			{
				Service.BeginRunTask(TaskGuid,
					(asyncResult) =>
					{
						try
						{
							Service.EndRunTask(asyncResult);

							client.OnEndRequest("MailDepot2", "RunTask");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "RunTask", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "RunTask", ex);
			}
		}

		/// <summary>
		/// Same shape as RunTask, keyed by the same TaskGuid; the callback carries no result.
		/// </summary>
		public void AbortTask(string TaskGuid, MailDepot2_AbortTask_Result callback)
		{
			client.OnStartRequest("MailDepot2", "AbortTask");

			try
			{
				Service.BeginAbortTask(TaskGuid,
					(asyncResult) =>
					{
						try
						{
							Service.EndAbortTask(asyncResult);

							client.OnEndRequest("MailDepot2", "AbortTask");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "AbortTask", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "AbortTask", ex);
			}
		}

		/// <summary>
		/// Reads the TRoAcsTaskProperties record for one task, the same type AddTask and
		/// SetTaskProperties send.
		/// </summary>
		public void GetTaskProperties(string TaskGuid, MailDepot2_GetTaskProperties_Result callback)
		{
			client.OnStartRequest("MailDepot2", "GetTaskProperties");

			try
			{
				Service.BeginGetTaskProperties(TaskGuid,
					(asyncResult) =>
					{
						TRoAcsTaskProperties result = null;
						try
						{
							Service.EndGetTaskProperties(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetTaskProperties");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetTaskProperties", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetTaskProperties", ex);
			}
		}

		/// <summary>
		/// Sends the GUID and the full properties record together; the callback is parameterless.
		/// </summary>
		public void SetTaskProperties(string TaskGuid, TRoAcsTaskProperties TaskProperties, MailDepot2_SetTaskProperties_Result callback)
		{
			client.OnStartRequest("MailDepot2", "SetTaskProperties");

			try
			{
				Service.BeginSetTaskProperties(TaskGuid, TaskProperties,
					(asyncResult) =>
					{
						try
						{
							Service.EndSetTaskProperties(asyncResult);

							client.OnEndRequest("MailDepot2", "SetTaskProperties");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "SetTaskProperties", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "SetTaskProperties", ex);
			}
		}
		#endregion

		#region voting methods

		/// <summary>
		/// Sends a TRoCategoryIdState for many transactions at once, the same enum type
		/// GetVotingState returns for a single one.
		/// </summary>
		public void VoteSuggestion(string CategoryGUID, string[] TransactionIDs, TRoCategoryIdState VoteState, MailDepot2_VoteSuggestion_Result callback)
		{
			client.OnStartRequest("MailDepot2", "VoteSuggestion");

			try
			{
				Service.BeginVoteSuggestion(CategoryGUID, TransactionIDs, VoteState,
					(asyncResult) =>
					{
						try
						{
							Service.EndVoteSuggestion(asyncResult);

							client.OnEndRequest("MailDepot2", "VoteSuggestion");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "VoteSuggestion", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "VoteSuggestion", ex);
			}
		}

		/// <summary>
		/// Keyed by one category GUID and one transaction ID, unlike VoteSuggestion, which takes an
		/// array; the callback receives a TRoControllerVote array.
		/// </summary>
		public void GetControllerVoteList(string CategoryGUID, string TransactionID, MailDepot2_GetControllerVoteList_Result callback)
		{
			client.OnStartRequest("MailDepot2", "GetControllerVoteList");

			try
			{
				Service.BeginGetControllerVoteList(CategoryGUID, TransactionID,
					(asyncResult) =>
					{
						TRoControllerVote[] result = null;
						try
						{
							Service.EndGetControllerVoteList(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetControllerVoteList");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetControllerVoteList", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetControllerVoteList", ex);
			}
		}

		/// <summary>
		/// Same key as GetControllerVoteList but returns a single TRoControllerVote.
		/// </summary>
		public void GetControllerVote(string CategoryGUID, string TransactionID, MailDepot2_GetControllerVote_Result callback)
		{
			client.OnStartRequest("MailDepot2", "GetControllerVote");

			try
			{
				Service.BeginGetControllerVote(CategoryGUID, TransactionID,
					(asyncResult) =>
					{
						TRoControllerVote result = null;
						try
						{
							Service.EndGetControllerVote(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetControllerVote");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetControllerVote", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetControllerVote", ex);
			}
		}

		/// <summary>
		/// Returns the value enum TRoCategoryIdState instead of an object, so the local below needs
		/// a starting value of that type rather than null.
		/// </summary>
		public void GetVotingState(string CategoryGUID, string TransactionID, MailDepot2_GetVotingState_Result callback)
		{
			client.OnStartRequest("MailDepot2", "GetVotingState");

			try
			{
				Service.BeginGetVotingState(CategoryGUID, TransactionID,
					(asyncResult) =>
					{
						// csManual is only a starting value; End overwrites it through the out
						// parameter, and the callback is reached only after End returns.
						TRoCategoryIdState result = TRoCategoryIdState.csManual;
						try
						{
							Service.EndGetVotingState(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetVotingState");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetVotingState", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetVotingState", ex);
			}
		}
		#endregion

		#region audit session methods

		/// <summary>
		/// Takes no arguments and returns the TRoArchiveAuditSession array; no filtering is done on
		/// this side.
		/// </summary>
		public void GetAuditSessionList(MailDepot2_GetAuditSessionList_Result callback)
		{
			client.OnStartRequest("MailDepot2", "GetAuditSessionList");

			try
			{
				Service.BeginGetAuditSessionList(
					(asyncResult) =>
					{
						TRoArchiveAuditSession[] result = null;
						try
						{
							Service.EndGetAuditSessionList(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetAuditSessionList");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetAuditSessionList", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetAuditSessionList", ex);
			}
		}

		/// <summary>
		/// Sends the whole TRoArchiveAuditSession record, with no separate key; the callback is
		/// parameterless.
		/// </summary>
		public void UpdateAuditSession(TRoArchiveAuditSession AuditSession, MailDepot2_UpdateAuditSession_Result callback)
		{
			client.OnStartRequest("MailDepot2", "UpdateAuditSession");

			try
			{
				Service.BeginUpdateAuditSession(AuditSession,
					(asyncResult) =>
					{
						try
						{
							Service.EndUpdateAuditSession(asyncResult);

							client.OnEndRequest("MailDepot2", "UpdateAuditSession");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "UpdateAuditSession", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "UpdateAuditSession", ex);
			}
		}

		/// <summary>
		/// Deletes by SessionGuid; the callback only signals completion.
		/// </summary>
		public void DeleteAuditSession(string SessionGuid, MailDepot2_DeleteAuditSession_Result callback)
		{
			client.OnStartRequest("MailDepot2", "DeleteAuditSession");

			try
			{
				Service.BeginDeleteAuditSession(SessionGuid,
					(asyncResult) =>
					{
						try
						{
							Service.EndDeleteAuditSession(asyncResult);

							client.OnEndRequest("MailDepot2", "DeleteAuditSession");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "DeleteAuditSession", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "DeleteAuditSession", ex);
			}
		}

		/// <summary>
		/// Takes a SessionGUID, while EndAuditSession takes no arguments at all, so this class
		/// passes no identifier when a session is ended.
		/// </summary>
		public void StartAuditSession(string SessionGUID, MailDepot2_StartAuditSession_Result callback)
		{
			client.OnStartRequest("MailDepot2", "StartAuditSession");

			try
			{
				Service.BeginStartAuditSession(SessionGUID,
					(asyncResult) =>
					{
						try
						{
							Service.EndStartAuditSession(asyncResult);

							client.OnEndRequest("MailDepot2", "StartAuditSession");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "StartAuditSession", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "StartAuditSession", ex);
			}
		}

		/// <summary>
		/// The operation itself is named EndAuditSession, so the proxy's async pair becomes
		/// BeginEndAuditSession and EndEndAuditSession.
		/// </summary>
		public void EndAuditSession(MailDepot2_EndAuditSession_Result callback)
		{
			client.OnStartRequest("MailDepot2", "EndAuditSession");

			try
			{
				// Sends no arguments; only the completion lambda and the null state are passed.
				Service.BeginEndAuditSession(
					(asyncResult) =>
					{
						try
						{
							Service.EndEndAuditSession(asyncResult);

							client.OnEndRequest("MailDepot2", "EndAuditSession");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "EndAuditSession", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "EndAuditSession", ex);
			}
		}
		#endregion

		#region spooler methods

		/// <summary>
		/// Takes no arguments and returns none; the callback fires after the remote call has
		/// finished without error.
		/// </summary>
		public void ReloadArchiveSpooler(MailDepot2_ReloadArchiveSpooler_Result callback)
		{
			client.OnStartRequest("MailDepot2", "ReloadArchiveSpooler");

			try
			{
				Service.BeginReloadArchiveSpooler(
					(asyncResult) =>
					{
						try
						{
							Service.EndReloadArchiveSpooler(asyncResult);

							client.OnEndRequest("MailDepot2", "ReloadArchiveSpooler");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "ReloadArchiveSpooler", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "ReloadArchiveSpooler", ex);
			}
		}

		/// <summary>
		/// The misspelt name is used as is in the proxy calls and the logged method name; the
		/// callback receives the TRoArchiveQueueItem array.
		/// </summary>
		public void GetArchivQeueueList(MailDepot2_GetArchivQeueueList_Result callback)
		{
			client.OnStartRequest("MailDepot2", "GetArchivQeueueList");

			try
			{
				Service.BeginGetArchivQeueueList(
					(asyncResult) =>
					{
						TRoArchiveQueueItem[] result = null;
						try
						{
							Service.EndGetArchivQeueueList(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "GetArchivQeueueList");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "GetArchivQeueueList", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "GetArchivQeueueList", ex);
			}
		}

		/// <summary>
		/// Removes a queue item by its Filename string, which is forwarded without checks.
		/// </summary>
		public void RemoveArchiveQueueItem(string Filename, MailDepot2_RemoveArchiveQueueItem_Result callback)
		{
			client.OnStartRequest("MailDepot2", "RemoveArchiveQueueItem");

			try
			{
				Service.BeginRemoveArchiveQueueItem(Filename,
					(asyncResult) =>
					{
						try
						{
							Service.EndRemoveArchiveQueueItem(asyncResult);

							client.OnEndRequest("MailDepot2", "RemoveArchiveQueueItem");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "RemoveArchiveQueueItem", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "RemoveArchiveQueueItem", ex);
			}
		}
		#endregion

		#region generic file service

		/// <summary>
		/// Create a directory on server site
		/// </summary>
		public void CreateDirectory(string Directory, MailDepot2_CreateDirectory_Result callback)
		{
			// Sends the Directory string unchanged; the callback is parameterless.
			client.OnStartRequest("MailDepot2", "CreateDirectory");

			try
			{
				Service.BeginCreateDirectory(Directory,
					(asyncResult) =>
					{
						try
						{
							Service.EndCreateDirectory(asyncResult);

							client.OnEndRequest("MailDepot2", "CreateDirectory");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "CreateDirectory", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "CreateDirectory", ex);
			}
		}

		/// <summary>
		/// List files in server directory
		/// </summary>
		public void ListDirectory(string Directory, string Mask, MailDepot2_ListDirectory_Result callback)
		{
			// Sends the directory and Mask strings unchanged and returns a TRoFileInfo array; any
			// mask matching happens outside this class.
			client.OnStartRequest("MailDepot2", "ListDirectory");

			try
			{
				Service.BeginListDirectory(Directory, Mask,
					(asyncResult) =>
					{
						TRoFileInfo[] result = null;
						try
						{
							Service.EndListDirectory(asyncResult, out result);

							client.OnEndRequest("MailDepot2", "ListDirectory");

							if (callback != null)
								callback(result);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "ListDirectory", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "ListDirectory", ex);
			}
		}

		/// <summary>
		///  Download a chunk of a file from service
		/// </summary>
		public void DownloadFile(string FileName, long ChunkSize, long Sequence, MailDepot2_DownloadFile_Result callback)
		{
			// Forwards ChunkSize and Sequence unchanged, with no range check on either long; the
			// callback receives the ChunkHash and the Binary Data from End, in that order.
			client.OnStartRequest("MailDepot2", "DownloadFile");

			try
			{
				Service.BeginDownloadFile(FileName, ChunkSize, Sequence,
					(asyncResult) =>
					{
						// Zero and null are only starting values; End sets both before the
						// callback can see them.
						long ChunkHash = 0;
						Binary Data = null;
						try
						{
							Service.EndDownloadFile(asyncResult, out ChunkHash, out Data);

							client.OnEndRequest("MailDepot2", "DownloadFile");

							if (callback != null)
								callback(ChunkHash, Data);
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "DownloadFile", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "DownloadFile", ex);
			}
		}

		/// <summary>
		///  Delete a file on server
		/// </summary>
		public void DeleteFile(string FileName, MailDepot2_DeleteFile_Result callback)
		{
			// Deletes by FileName; the callback carries no result, and failures go through
			// HandleException like every other call here.
			client.OnStartRequest("MailDepot2", "DeleteFile");

			try
			{
				Service.BeginDeleteFile(FileName,
					(asyncResult) =>
					{
						try
						{
							Service.EndDeleteFile(asyncResult);

							client.OnEndRequest("MailDepot2", "DeleteFile");

							if (callback != null)
								callback();
						}
						catch (Exception ex)
						{
							client.HandleException("MailDepot2", "DeleteFile", ex);
						}
					}, null);
			}
			catch (Exception ex)
			{
				client.HandleException("MailDepot2", "DeleteFile", ex);
			}
		}
		#endregion
	}
}

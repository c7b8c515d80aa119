/*
 * Forwards calls to a remote mail-depot service through one shared wrapper object. Each public
 * method passes its arguments unchanged to the IMailDepot2 proxy that the client supplies. Every
 * method uses the same bracket: it announces the request to the client, makes the proxy call, and
 * announces the end. On any exception it instead passes the service name, the operation name and
 * the exception to the client's HandleException. The single instance is built lazily under a lock
 * and reused by every later caller.
 */
namespace Solterix.Api.Legacy {
  /// <summary>
  /// Declares no instance fields of its own. Concurrent callers therefore share only the inherited
  /// client and the static instance below.
  /// </summary>
  public class MailDepot2Service : SolterixService {

		#region services / service management

		/// <summary>
		/// Private, so GetInstance is the only way to obtain an object. The client goes straight to
		/// the SolterixService base, which is where the this.client used by every method below
		/// comes from.
		/// </summary>
		private MailDepot2Service(SolterixClient client) : base(client) {
		}

		/// <summary>
		/// Builds the instance on the first call, using the client given at that moment. Later
		/// calls ignore their argument: if client A is passed first and client B second, both
		/// callers receive the object bound to A. The null test sits inside the lock, so two
		/// threads arriving together cannot each construct an instance.
		/// </summary>
		internal static MailDepot2Service GetInstance(SolterixClient client) {
			lock (lockObj) {
				if (instance == null) {
					instance = new MailDepot2Service(client);
				}
			}
			// Read after the lock is released. The field is assigned only once, inside the null
			// check, so every call after the first returns the same reference.
			return instance;
		}
		/// <summary>
		/// Static field initializers run before GetInstance can first execute. The lock object
		/// therefore exists even though it is declared below the method that locks on it.
		/// </summary>
		private static object lockObj = new object();
		/// <summary>
		/// Starts null and is set exactly once, by GetInstance under lockObj.
		/// </summary>
		private static MailDepot2Service instance = null;

		/// <summary>
		/// Evaluated on every access rather than cached. Each operation below asks the client for
		/// the proxy again and uses whatever proxy the client returns at that moment.
		/// </summary>
		private IMailDepot2 Service { get { return this.GetService(); } }

		/// <summary>
		/// Called inside each operation's try block. An exception raised while the client produces
		/// the proxy therefore reaches HandleException just like a failed remote call.
		/// </summary>
		private IMailDepot2 GetService() {
			return this.client.GetMailDepot2Service();
		}

		#endregion

		#region implemented methods

		/// <summary>
		/// Fetches the service status. Like every getter here, its only result is the out
		/// parameter; there is no return value to test.
		/// </summary>
		public void GetServiceStatus(out global::Solterix.Api.Legacy.TRoAcsServiceStatus ServiceStatus) {
			// Assigned before the try because C# requires an out parameter to be definitely
			// assigned on every exit path. That includes the path where HandleException returns
			// normally, in which case the caller receives null.
			ServiceStatus = null;

			try {
				// Inside the try, so a failure in the start notification is also routed to
				// HandleException. In that case the proxy is never called and no end notification
				// is sent.
				this.client.OnStartRequest("MailDepot2", "GetServiceStatus");
				this.Service.GetServiceStatus(out ServiceStatus);
				// Reached only when the proxy call returns. A failed proxy call skips this line
				// and goes to HandleException instead.
				this.client.OnEndRequest("MailDepot2", "GetServiceStatus");
			} catch(global::System.Exception ex) {
				// Uses the same literal service and operation names as the start notification.
				// Whether control then returns to the caller, with the defaults set above, depends
				// entirely on HandleException.
				this.client.HandleException("MailDepot2", "GetServiceStatus", ex);
			}
		}

		/// <summary>
		/// Same bracket as GetServiceStatus. ServiceProperties stays null unless the proxy assigns
		/// it before returning.
		/// </summary>
		public void GetServiceProperties(out global::Solterix.Api.Legacy.TRoAcsServiceProperties ServiceProperties) {
			ServiceProperties = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetServiceProperties");
				this.Service.GetServiceProperties(out ServiceProperties);
				this.client.OnEndRequest("MailDepot2", "GetServiceProperties");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetServiceProperties", ex);
			}
		}

		/// <summary>
		/// Has no out value. A failure therefore shows up only through whatever HandleException
		/// does with the exception.
		/// </summary>
		public void SetServiceProperties(global::Solterix.Api.Legacy.TRoAcsServiceProperties ServiceProperties) {
			try {
				this.client.OnStartRequest("MailDepot2", "SetServiceProperties");
				this.Service.SetServiceProperties(
					ServiceProperties);
				this.client.OnEndRequest("MailDepot2", "SetServiceProperties");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "SetServiceProperties", ex);
			}
		}

		/// <summary>
		/// Container operations here are keyed two ways. CreateContainer through UnmountContainer
		/// take a ContainerFile path. OptimizeContainer, BackupContainerMetaData,
		/// GetContainerStatus and the container property methods take a ContainerGUID.
		/// </summary>
		public void CreateContainer(string ContainerFile, global::Solterix.Api.Legacy.TRoContainerCreationParams ContainerCreationParams, out global::Solterix.Api.Legacy.TRoContainerStatus ContainerStatus) {
			// Reset to null so the out parameter is assigned even when the remote creation fails
			// and HandleException returns.
			ContainerStatus = null;

			try {
				this.client.OnStartRequest("MailDepot2", "CreateContainer");
				this.Service.CreateContainer(
					ContainerFile,
					ContainerCreationParams,
					out ContainerStatus);
				this.client.OnEndRequest("MailDepot2", "CreateContainer");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "CreateContainer", ex);
			}
		}

		/// <summary>
		/// Takes only the file path; no status comes back. Both the file name and the outcome are
		/// decided by the proxy call.
		/// </summary>
		public void DeleteContainer(string ContainerFile) {
			try {
				this.client.OnStartRequest("MailDepot2", "DeleteContainer");
				this.Service.DeleteContainer(
					ContainerFile);
				this.client.OnEndRequest("MailDepot2", "DeleteContainer");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "DeleteContainer", ex);
			}
		}

		/// <summary>
		/// The only container call here that carries a Password. It is forwarded unchanged
		/// alongside the file path, and the resulting status is returned through ContainerStatus.
		/// </summary>
		public void AddContainerToInventory(string ContainerFile, string Password, out global::Solterix.Api.Legacy.TRoContainerStatus ContainerStatus) {
			ContainerStatus = null;

			try {
				this.client.OnStartRequest("MailDepot2", "AddContainerToInventory");
				this.Service.AddContainerToInventory(
					ContainerFile,
					Password,
					out ContainerStatus);
				this.client.OnEndRequest("MailDepot2", "AddContainerToInventory");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "AddContainerToInventory", ex);
			}
		}

		/// <summary>
		/// Keyed by file path like AddContainerToInventory. Nothing is returned, so success is
		/// known only by the absence of a handled exception.
		/// </summary>
		public void RemoveContainerFromInventory(string ContainerFile) {
			try {
				this.client.OnStartRequest("MailDepot2", "RemoveContainerFromInventory");
				this.Service.RemoveContainerFromInventory(
					ContainerFile);
				this.client.OnEndRequest("MailDepot2", "RemoveContainerFromInventory");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "RemoveContainerFromInventory", ex);
			}
		}

		/// <summary>
		/// Returns the container's status after mounting. A handled failure leaves ContainerStatus
		/// null, because of the reset on the next line.
		/// </summary>
		public void MountContainer(string ContainerFile, out global::Solterix.Api.Legacy.TRoContainerStatus ContainerStatus) {
			ContainerStatus = null;

			try {
				this.client.OnStartRequest("MailDepot2", "MountContainer");
				this.Service.MountContainer(
					ContainerFile,
					out ContainerStatus);
				this.client.OnEndRequest("MailDepot2", "MountContainer");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "MountContainer", ex);
			}
		}

		/// <summary>
		/// Counterpart of MountContainer, keyed by the same ContainerFile path but returning
		/// nothing.
		/// </summary>
		public void UnmountContainer(string ContainerFile) {
			try {
				this.client.OnStartRequest("MailDepot2", "UnmountContainer");
				this.Service.UnmountContainer(
					ContainerFile);
				this.client.OnEndRequest("MailDepot2", "UnmountContainer");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "UnmountContainer", ex);
			}
		}

		/// <summary>
		/// Switches to the GUID key. Passing a file path here instead of a ContainerGUID is
		/// forwarded unchanged, since this wrapper validates nothing.
		/// </summary>
		public void OptimizeContainer(string ContainerGUID) {
			try {
				this.client.OnStartRequest("MailDepot2", "OptimizeContainer");
				this.Service.OptimizeContainer(
					ContainerGUID);
				this.client.OnEndRequest("MailDepot2", "OptimizeContainer");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "OptimizeContainer", ex);
			}
		}

		/// <summary>
		/// Keyed by ContainerGUID. This method only brackets and forwards the call.
		/// </summary>
		public void BackupContainerMetaData(string ContainerGUID) {
			try {
				this.client.OnStartRequest("MailDepot2", "BackupContainerMetaData");
				this.Service.BackupContainerMetaData(
					ContainerGUID);
				this.client.OnEndRequest("MailDepot2", "BackupContainerMetaData");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "BackupContainerMetaData", ex);
			}
		}

		/// <summary>
		/// Returns an array of container statuses. On a handled failure the caller receives null,
		/// which is distinct from whatever array, empty or not, the proxy itself would return.
		/// </summary>
		public void GetContainerList(out global::Solterix.Api.Legacy.TRoContainerStatus[] ContainerList) {
			ContainerList = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetContainerList");
				this.Service.GetContainerList(out ContainerList);
				this.client.OnEndRequest("MailDepot2", "GetContainerList");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetContainerList", ex);
			}
		}

		/// <summary>
		/// Single-container form of GetContainerList, selected by ContainerGUID.
		/// </summary>
		public void GetContainerStatus(string ContainerGUID, out global::Solterix.Api.Legacy.TRoContainerStatus ContainerStatus) {
			ContainerStatus = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetContainerStatus");
				this.Service.GetContainerStatus(
					ContainerGUID,
					out ContainerStatus);
				this.client.OnEndRequest("MailDepot2", "GetContainerStatus");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetContainerStatus", ex);
			}
		}

		/// <summary>
		/// Reads the properties of one container by ContainerGUID. Properties is reset to null
		/// first so it is assigned on the failure path too.
		/// </summary>
		public void GetContainerProperties(string ContainerGUID, out global::Solterix.Api.Legacy.TRoContainerProperties Properties) {
			Properties = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetContainerProperties");
				this.Service.GetContainerProperties(
					ContainerGUID,
					out Properties);
				this.client.OnEndRequest("MailDepot2", "GetContainerProperties");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetContainerProperties", ex);
			}
		}

		/// <summary>
		/// Writes a properties object for one container. The GUID and the object are sent together
		/// in a single proxy call.
		/// </summary>
		public void SetContainerProperties(string ContainerGUID, global::Solterix.Api.Legacy.TRoContainerProperties Properties) {
			try {
				this.client.OnStartRequest("MailDepot2", "SetContainerProperties");
				this.Service.SetContainerProperties(
					ContainerGUID,
					Properties);
				this.client.OnEndRequest("MailDepot2", "SetContainerProperties");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "SetContainerProperties", ex);
			}
		}

		/// <summary>
		/// Takes only the properties object, with no separate folder or parent identifier. The
		/// resulting status comes back through CategoryStatus.
		/// </summary>
		public void AddCategory(global::Solterix.Api.Legacy.TRoCategoryProperties CategoryProperties, out global::Solterix.Api.Legacy.TRoCategoryStatus CategoryStatus) {
			CategoryStatus = null;

			try {
				this.client.OnStartRequest("MailDepot2", "AddCategory");
				this.Service.AddCategory(
					CategoryProperties,
					out CategoryStatus);
				this.client.OnEndRequest("MailDepot2", "AddCategory");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "AddCategory", ex);
			}
		}

		/// <summary>
		/// Deletes by CategoryGUID and returns nothing.
		/// </summary>
		public void DeleteCategory(string CategoryGUID) {
			try {
				this.client.OnStartRequest("MailDepot2", "DeleteCategory");
				this.Service.DeleteCategory(
					CategoryGUID);
				this.client.OnEndRequest("MailDepot2", "DeleteCategory");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "DeleteCategory", ex);
			}
		}

		/// <summary>
		/// Selected by FolderGUID rather than by a category GUID, so it lists the categories under
		/// one folder. The array is null if a handled failure occurs.
		/// </summary>
		public void GetCategoryList(string FolderGUID, out global::Solterix.Api.Legacy.TRoCategoryStatus[] CategoryStatusList) {
			CategoryStatusList = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetCategoryList");
				this.Service.GetCategoryList(
					FolderGUID,
					out CategoryStatusList);
				this.client.OnEndRequest("MailDepot2", "GetCategoryList");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetCategoryList", ex);
			}
		}

		/// <summary>
		/// Single-category status lookup by CategoryGUID.
		/// </summary>
		public void GetCategoryStatus(string CategoryGUID, out global::Solterix.Api.Legacy.TRoCategoryStatus CategoryStatus) {
			CategoryStatus = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetCategoryStatus");
				this.Service.GetCategoryStatus(
					CategoryGUID,
					out CategoryStatus);
				this.client.OnEndRequest("MailDepot2", "GetCategoryStatus");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetCategoryStatus", ex);
			}
		}

		/// <summary>
		/// Reads one category's properties. The key parameter here is spelled CategoryGuid, while
		/// DeleteCategory and GetCategoryStatus use CategoryGUID; both are plain strings passed
		/// through.
		/// </summary>
		public void GetCategoryProperties(string CategoryGuid, out global::Solterix.Api.Legacy.TRoCategoryProperties CategoryProperties) {
			CategoryProperties = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetCategoryProperties");
				this.Service.GetCategoryProperties(
					CategoryGuid,
					out CategoryProperties);
				this.client.OnEndRequest("MailDepot2", "GetCategoryProperties");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetCategoryProperties", ex);
			}
		}

		/// <summary>
		/// Sends the replacement properties for the category named by CategoryGuid.
		/// </summary>
		public void SetCategoryProperties(string CategoryGuid, global::Solterix.Api.Legacy.TRoCategoryProperties CategoryProperties) {
			try {
				this.client.OnStartRequest("MailDepot2", "SetCategoryProperties");
				this.Service.SetCategoryProperties(
					CategoryGuid,
					CategoryProperties);
				this.client.OnEndRequest("MailDepot2", "SetCategoryProperties");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "SetCategoryProperties", ex);
			}
		}

		/// <summary>
		/// Reads the vote policy of one category. It stays null if the request fails and
		/// HandleException returns.
		/// </summary>
		public void GetCategoryVotePolicy(string CategoryGuid, out global::Solterix.Api.Legacy.TRoCategoryVotePolicy CategoryVotePolicy) {
			CategoryVotePolicy = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetCategoryVotePolicy");
				this.Service.GetCategoryVotePolicy(
					CategoryGuid,
					out CategoryVotePolicy);
				this.client.OnEndRequest("MailDepot2", "GetCategoryVotePolicy");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetCategoryVotePolicy", ex);
			}
		}

		/// <summary>
		/// Writes the vote policy for one category in a single call.
		/// </summary>
		public void SetCategoryVotePolicy(string CategoryGuid, global::Solterix.Api.Legacy.TRoCategoryVotePolicy CategoryVotePolicy) {
			try {
				this.client.OnStartRequest("MailDepot2", "SetCategoryVotePolicy");
				this.Service.SetCategoryVotePolicy(
					CategoryGuid,
					CategoryVotePolicy);
				this.client.OnEndRequest("MailDepot2", "SetCategoryVotePolicy");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "SetCategoryVotePolicy", ex);
			}
		}

		/// <summary>
		/// Adds an ACE under a category GUID. By contrast, UpdateCategoryACE and DeleteCategoryACE
		/// address an entry by its integer AceID alone, with no category argument.
		/// </summary>
		public void AddCategoryACE(string CategoryGuid, global::Solterix.Api.Legacy.TRoCategoryACE CategoryACE) {
			try {
				this.client.OnStartRequest("MailDepot2", "AddCategoryACE");
				this.Service.AddCategoryACE(
					CategoryGuid,
					CategoryACE);
				this.client.OnEndRequest("MailDepot2", "AddCategoryACE");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "AddCategoryACE", ex);
			}
		}

		/// <summary>
		/// RightsMask is forwarded as given, with no range or bit check here; a value of 0, for
		/// example, is sent as is.
		/// </summary>
		public void UpdateCategoryACE(int AceID, int RightsMask) {
			try {
				this.client.OnStartRequest("MailDepot2", "UpdateCategoryACE");
				this.Service.UpdateCategoryACE(
					AceID,
					RightsMask);
				this.client.OnEndRequest("MailDepot2", "UpdateCategoryACE");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "UpdateCategoryACE", ex);
			}
		}

		/// <summary>
		/// Removes one ACE by its integer id and returns nothing.
		/// </summary>
		public void DeleteCategoryACE(int AceID) {
			try {
				this.client.OnStartRequest("MailDepot2", "DeleteCategoryACE");
				this.Service.DeleteCategoryACE(
					AceID);
				this.client.OnEndRequest("MailDepot2", "DeleteCategoryACE");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "DeleteCategoryACE", ex);
			}
		}

		/// <summary>
		/// Returns the whole ACL of a category as an array of ACE objects, or null after a handled
		/// failure.
		/// </summary>
		public void GetCategoryACL(string CategoryGuid, out global::Solterix.Api.Legacy.TRoCategoryACE[] CategoryACL) {
			CategoryACL = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetCategoryACL");
				this.Service.GetCategoryACL(
					CategoryGuid,
					out CategoryACL);
				this.client.OnEndRequest("MailDepot2", "GetCategoryACL");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetCategoryACL", ex);
			}
		}

		/// <summary>
		/// CategoryPolicy is passed by ref and is not reset beforehand. The caller's object is
		/// sent, and whatever the proxy assigns to the parameter replaces the caller's reference.
		/// If the call fails before assigning, the caller keeps its original reference.
		/// </summary>
		public void AddCategoryPolicy(string CategoryGuid, ref global::Solterix.Api.Legacy.TRoCategoryPolicy CategoryPolicy) {
			try {
				this.client.OnStartRequest("MailDepot2", "AddCategoryPolicy");
				this.Service.AddCategoryPolicy(
					CategoryGuid,
					ref CategoryPolicy);
				this.client.OnEndRequest("MailDepot2", "AddCategoryPolicy");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "AddCategoryPolicy", ex);
			}
		}

		/// <summary>
		/// Takes only the policy object, with no category or policy identifier passed alongside it.
		/// </summary>
		public void UpdateCategoryPolicy(global::Solterix.Api.Legacy.TRoCategoryPolicy CategoryPolicy) {
			try {
				this.client.OnStartRequest("MailDepot2", "UpdateCategoryPolicy");
				this.Service.UpdateCategoryPolicy(
					CategoryPolicy);
				this.client.OnEndRequest("MailDepot2", "UpdateCategoryPolicy");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "UpdateCategoryPolicy", ex);
			}
		}

		/// <summary>
		/// Deletes a policy by its integer id, independent of any category GUID.
		/// </summary>
		public void DeleteCategoryPolicy(int CategoryPolicyID) {
			try {
				this.client.OnStartRequest("MailDepot2", "DeleteCategoryPolicy");
				this.Service.DeleteCategoryPolicy(
					CategoryPolicyID);
				this.client.OnEndRequest("MailDepot2", "DeleteCategoryPolicy");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "DeleteCategoryPolicy", ex);
			}
		}

		/// <summary>
		/// Lists the policies of one category. The array is reset to null first so it is assigned
		/// on every exit path.
		/// </summary>
		public void GetCategoryPolicyList(string CategoryGuid, out global::Solterix.Api.Legacy.TRoCategoryPolicy[] CategoryPolicyList) {
			CategoryPolicyList = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetCategoryPolicyList");
				this.Service.GetCategoryPolicyList(
					CategoryGuid,
					out CategoryPolicyList);
				this.client.OnEndRequest("MailDepot2", "GetCategoryPolicyList");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetCategoryPolicyList", ex);
			}
		}

		/// <summary>
		/// Attaches a controller object to the category named by CategoryGuid.
		/// </summary>
		public void AddCategoryController(string CategoryGuid, global::Solterix.Api.Legacy.TRoCategoryController CategoryController) {
			try {
				this.client.OnStartRequest("MailDepot2", "AddCategoryController");
				this.Service.AddCategoryController(
					CategoryGuid,
					CategoryController);
				this.client.OnEndRequest("MailDepot2", "AddCategoryController");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "AddCategoryController", ex);
			}
		}

		/// <summary>
		/// Needs both the category GUID and the integer controller id, unlike the ACE and policy
		/// deletions, which take an id alone.
		/// </summary>
		public void DeleteCategoryController(string CategoryGuid, int CategoryControllerID) {
			try {
				this.client.OnStartRequest("MailDepot2", "DeleteCategoryController");
				this.Service.DeleteCategoryController(
					CategoryGuid,
					CategoryControllerID);
				this.client.OnEndRequest("MailDepot2", "DeleteCategoryController");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "DeleteCategoryController", ex);
			}
		}

		/// <summary>
		/// Lists a category's controllers, or null after a handled failure.
		/// </summary>
		public void GetCategoryControllerList(string CategoryGuid, out global::Solterix.Api.Legacy.TRoCategoryController[] CategoryControllerList) {
			CategoryControllerList = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetCategoryControllerList");
				this.Service.GetCategoryControllerList(
					CategoryGuid,
					out CategoryControllerList);
				this.client.OnEndRequest("MailDepot2", "GetCategoryControllerList");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetCategoryControllerList", ex);
			}
		}

		/// <summary>
		/// Creates a folder from a parent folder GUID and a name, and returns the new folder object
		/// through Folder.
		/// </summary>
		public void AddCategoryFolder(string ParentFolderGuid, string FolderName, out global::Solterix.Api.Legacy.TRoCategoryFolder Folder) {
			Folder = null;

			try {
				this.client.OnStartRequest("MailDepot2", "AddCategoryFolder");
				this.Service.AddCategoryFolder(
					ParentFolderGuid,
					FolderName,
					out Folder);
				this.client.OnEndRequest("MailDepot2", "AddCategoryFolder");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "AddCategoryFolder", ex);
			}
		}

		/// <summary>
		/// Deletes a folder by GUID and returns nothing.
		/// </summary>
		public void DeleteCategoryFolder(string FolderGuid) {
			try {
				this.client.OnStartRequest("MailDepot2", "DeleteCategoryFolder");
				this.Service.DeleteCategoryFolder(
					FolderGuid);
				this.client.OnEndRequest("MailDepot2", "DeleteCategoryFolder");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "DeleteCategoryFolder", ex);
			}
		}

		/// <summary>
		/// Lists child folders of the folder given by FolderGUID, in the same shape as
		/// GetCategoryList.
		/// </summary>
		public void GetCategoryFolderList(string FolderGUID, out global::Solterix.Api.Legacy.TRoCategoryFolder[] FolderList) {
			FolderList = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetCategoryFolderList");
				this.Service.GetCategoryFolderList(
					FolderGUID,
					out FolderList);
				this.client.OnEndRequest("MailDepot2", "GetCategoryFolderList");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetCategoryFolderList", ex);
			}
		}

		/// <summary>
		/// Sends one query object and returns one result object. QueryResult is null if the request
		/// fails and HandleException returns.
		/// </summary>
		public void QueryMailDepot(global::Solterix.Api.Legacy.TRoAcsQuery Query, out global::Solterix.Api.Legacy.TRoAcsQueryResult QueryResult) {
			QueryResult = null;

			try {
				this.client.OnStartRequest("MailDepot2", "QueryMailDepot");
				this.Service.QueryMailDepot(
					Query,
					out QueryResult);
				this.client.OnEndRequest("MailDepot2", "QueryMailDepot");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "QueryMailDepot", ex);
			}
		}

		/// <summary>
		/// Messages are addressed by the triple StorageGUID, TransactionID and ActionIdx.
		/// ExtractAttachment, ExtractOriginalMail and DeliverOriginalMail use the same triple.
		/// </summary>
		public void PrepareMail(string StorageGUID, string TransactionID, int ActionIdx, out global::Solterix.Api.Legacy.TRoAcsMessageProperties MessageProperties) {
			MessageProperties = null;

			try {
				this.client.OnStartRequest("MailDepot2", "PrepareMail");
				this.Service.PrepareMail(
					StorageGUID,
					TransactionID,
					ActionIdx,
					out MessageProperties);
				this.client.OnEndRequest("MailDepot2", "PrepareMail");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "PrepareMail", ex);
			}
		}

		/// <summary>
		/// Adds AttachmentIdx to the message triple to choose one attachment. The proxy reports the
		/// resulting file name through the out string.
		/// </summary>
		public void ExtractAttachment(string StorageGUID, string TransactionID, int ActionIdx, int AttachmentIdx, out string AttachmentFilename) {
			// String outs default to string.Empty rather than null. A caller that checks for null
			// alone will not detect a handled failure here.
			AttachmentFilename = string.Empty;

			try {
				this.client.OnStartRequest("MailDepot2", "ExtractAttachment");
				this.Service.ExtractAttachment(
					StorageGUID,
					TransactionID,
					ActionIdx,
					AttachmentIdx,
					out AttachmentFilename);
				this.client.OnEndRequest("MailDepot2", "ExtractAttachment");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "ExtractAttachment", ex);
			}
		}

		/// <summary>
		/// Same triple as PrepareMail. It returns a file name, which is string.Empty after a
		/// handled failure.
		/// </summary>
		public void ExtractOriginalMail(string StorageGUID, string TransactionID, int ActionIdx, out string MailFilename) {
			MailFilename = string.Empty;

			try {
				this.client.OnStartRequest("MailDepot2", "ExtractOriginalMail");
				this.Service.ExtractOriginalMail(
					StorageGUID,
					TransactionID,
					ActionIdx,
					out MailFilename);
				this.client.OnEndRequest("MailDepot2", "ExtractOriginalMail");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "ExtractOriginalMail", ex);
			}
		}

		/// <summary>
		/// Same triple plus a recipient address string, forwarded unchanged. There is no output
		/// value.
		/// </summary>
		public void DeliverOriginalMail(string StorageGUID, string TransactionID, int ActionIdx, string RecipientAddress) {
			try {
				this.client.OnStartRequest("MailDepot2", "DeliverOriginalMail");
				this.Service.DeliverOriginalMail(
					StorageGUID,
					TransactionID,
					ActionIdx,
					RecipientAddress);
				this.client.OnEndRequest("MailDepot2", "DeliverOriginalMail");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "DeliverOriginalMail", ex);
			}
		}

		/// <summary>
		/// Forwards the file name, ACL array and SourceID, and receives two strings: the
		/// transaction id and the policy name. The ACL array is passed as given; this wrapper does
		/// not check it for null or empty.
		/// </summary>
		public void ImportInternetMail(string MsgFilename, string[] ACL, int SourceID, out string TransactionID, out string MailDepotPolicyName) {
			// Both string outs start as string.Empty, so after a handled failure neither holds an
			// id or policy name.
			TransactionID = string.Empty;
			MailDepotPolicyName = string.Empty;

			try {
				this.client.OnStartRequest("MailDepot2", "ImportInternetMail");
				this.Service.ImportInternetMail(
					MsgFilename,
					ACL,
					SourceID,
					out TransactionID,
					out MailDepotPolicyName);
				this.client.OnEndRequest("MailDepot2", "ImportInternetMail");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "ImportInternetMail", ex);
			}
		}

		/// <summary>
		/// Loads the saved queries as one object, or null after a handled failure.
		/// </summary>
		public void LoadSavedQueries(out global::Solterix.Api.Legacy.TRoSavedQueries SavedQueries) {
			SavedQueries = null;

			try {
				this.client.OnStartRequest("MailDepot2", "LoadSavedQueries");
				this.Service.LoadSavedQueries(out SavedQueries);
				this.client.OnEndRequest("MailDepot2", "LoadSavedQueries");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "LoadSavedQueries", ex);
			}
		}

		/// <summary>
		/// Stores the saved-queries object in one call, the counterpart of LoadSavedQueries.
		/// </summary>
		public void StoreSavedQueries(global::Solterix.Api.Legacy.TRoSavedQueries SavedQueries) {
			try {
				this.client.OnStartRequest("MailDepot2", "StoreSavedQueries");
				this.Service.StoreSavedQueries(
					SavedQueries);
				this.client.OnEndRequest("MailDepot2", "StoreSavedQueries");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "StoreSavedQueries", ex);
			}
		}

		/// <summary>
		/// Applies one category to many transactions in a single call. The Suggestion flag is
		/// forwarded unchanged.
		/// </summary>
		public void AssignTransactionsToCategory(string CategoryGUID, string[] TransactionIDs, bool Suggestion) {
			try {
				this.client.OnStartRequest("MailDepot2", "AssignTransactionsToCategory");
				this.Service.AssignTransactionsToCategory(
					CategoryGUID,
					TransactionIDs,
					Suggestion);
				this.client.OnEndRequest("MailDepot2", "AssignTransactionsToCategory");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "AssignTransactionsToCategory", ex);
			}
		}

		/// <summary>
		/// Removes the category from every transaction id in the array in one request. The
		/// operation name passed to the client keeps the method's own spelling.
		/// </summary>
		public void UnassignTransacionsFromCategory(string CategoryGUID, string[] TransactionIDs) {
			try {
				this.client.OnStartRequest("MailDepot2", "UnassignTransacionsFromCategory");
				this.Service.UnassignTransacionsFromCategory(
					CategoryGUID,
					TransactionIDs);
				this.client.OnEndRequest("MailDepot2", "UnassignTransacionsFromCategory");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "UnassignTransacionsFromCategory", ex);
			}
		}

		/// <summary>
		/// Creates a task from its properties and returns the task's status.
		/// </summary>
		public void AddTask(global::Solterix.Api.Legacy.TRoAcsTaskProperties TaskProperties, out global::Solterix.Api.Legacy.TRoAcsTaskStatus TaskStatus) {
			TaskStatus = null;

			try {
				this.client.OnStartRequest("MailDepot2", "AddTask");
				this.Service.AddTask(
					TaskProperties,
					out TaskStatus);
				this.client.OnEndRequest("MailDepot2", "AddTask");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "AddTask", ex);
			}
		}

		/// <summary>
		/// Deletes a task by TaskGuid.
		/// </summary>
		public void DeleteTask(string TaskGuid) {
			try {
				this.client.OnStartRequest("MailDepot2", "DeleteTask");
				this.Service.DeleteTask(
					TaskGuid);
				this.client.OnEndRequest("MailDepot2", "DeleteTask");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "DeleteTask", ex);
			}
		}

		/// <summary>
		/// Lists all task statuses, or returns null after a handled failure.
		/// </summary>
		public void GetTaskList(out global::Solterix.Api.Legacy.TRoAcsTaskStatus[] TaskStatusList) {
			TaskStatusList = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetTaskList");
				this.Service.GetTaskList(out TaskStatusList);
				this.client.OnEndRequest("MailDepot2", "GetTaskList");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetTaskList", ex);
			}
		}

		/// <summary>
		/// Reads one task's status by TaskGuid.
		/// </summary>
		public void GetTaskStatus(string TaskGuid, out global::Solterix.Api.Legacy.TRoAcsTaskStatus TaskStatus) {
			TaskStatus = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetTaskStatus");
				this.Service.GetTaskStatus(
					TaskGuid,
					out TaskStatus);
				this.client.OnEndRequest("MailDepot2", "GetTaskStatus");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetTaskStatus", ex);
			}
		}

		/// <summary>
		/// Starts a task by TaskGuid. The call returns once the proxy returns; this wrapper does
		/// not wait on the task itself.
		/// </summary>
		public void RunTask(string TaskGuid) {
			try {
				this.client.OnStartRequest("MailDepot2", "RunTask");
				this.Service.RunTask(
					TaskGuid);
				this.client.OnEndRequest("MailDepot2", "RunTask");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "RunTask", ex);
			}
		}

		/// <summary>
		/// Counterpart of RunTask, addressed by the same TaskGuid.
		/// </summary>
		public void AbortTask(string TaskGuid) {
			try {
				this.client.OnStartRequest("MailDepot2", "AbortTask");
				this.Service.AbortTask(
					TaskGuid);
				this.client.OnEndRequest("MailDepot2", "AbortTask");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "AbortTask", ex);
			}
		}

		/// <summary>
		/// Reads one task's properties by TaskGuid.
		/// </summary>
		public void GetTaskProperties(string TaskGuid, out global::Solterix.Api.Legacy.TRoAcsTaskProperties TaskProperties) {
			TaskProperties = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetTaskProperties");
				this.Service.GetTaskProperties(
					TaskGuid,
					out TaskProperties);
				this.client.OnEndRequest("MailDepot2", "GetTaskProperties");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetTaskProperties", ex);
			}
		}

		/// <summary>
		/// Writes a task's properties in one call.
		/// </summary>
		public void SetTaskProperties(string TaskGuid, global::Solterix.Api.Legacy.TRoAcsTaskProperties TaskProperties) {
			try {
				this.client.OnStartRequest("MailDepot2", "SetTaskProperties");
				this.Service.SetTaskProperties(
					TaskGuid,
					TaskProperties);
				this.client.OnEndRequest("MailDepot2", "SetTaskProperties");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "SetTaskProperties", ex);
			}
		}

		/// <summary>
		/// Sends one vote state for every transaction id in the array, under a single category.
		/// </summary>
		public void VoteSuggestion(string CategoryGUID, string[] TransactionIDs, global::Solterix.Api.Legacy.TRoCategoryIdState VoteState) {
			try {
				this.client.OnStartRequest("MailDepot2", "VoteSuggestion");
				this.Service.VoteSuggestion(
					CategoryGUID,
					TransactionIDs,
					VoteState);
				this.client.OnEndRequest("MailDepot2", "VoteSuggestion");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "VoteSuggestion", ex);
			}
		}

		/// <summary>
		/// Returns all controller votes for one category and transaction pair as an array.
		/// </summary>
		public void GetControllerVoteList(string CategoryGUID, string TransactionID, out global::Solterix.Api.Legacy.TRoControllerVote[] VoteList) {
			VoteList = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetControllerVoteList");
				this.Service.GetControllerVoteList(
					CategoryGUID,
					TransactionID,
					out VoteList);
				this.client.OnEndRequest("MailDepot2", "GetControllerVoteList");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetControllerVoteList", ex);
			}
		}

		/// <summary>
		/// Single-vote form of GetControllerVoteList for the same category and transaction pair.
		/// </summary>
		public void GetControllerVote(string CategoryGUID, string TransactionID, out global::Solterix.Api.Legacy.TRoControllerVote ControllerVote) {
			ControllerVote = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetControllerVote");
				this.Service.GetControllerVote(
					CategoryGUID,
					TransactionID,
					out ControllerVote);
				this.client.OnEndRequest("MailDepot2", "GetControllerVote");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetControllerVote", ex);
			}
		}

		public void GetVotingState(string CategoryGUID, string TransactionID, out global::Solterix.Api.Legacy.TRoCategoryIdState VoteState) {
			// An enum out cannot be null, so the default is csManual. After a handled failure the
			// caller cannot tell this default apart from a genuine csManual result.
			VoteState = global::Solterix.Api.Legacy.TRoCategoryIdState.csManual;

			try {
				this.client.OnStartRequest("MailDepot2", "GetVotingState");
				this.Service.GetVotingState(
					CategoryGUID,
					TransactionID,
					out VoteState);
				this.client.OnEndRequest("MailDepot2", "GetVotingState");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetVotingState", ex);
			}
		}

		/// <summary>
		/// Lists audit sessions, or returns null after a handled failure.
		/// </summary>
		public void GetAuditSessionList(out global::Solterix.Api.Legacy.TRoArchiveAuditSession[] AuditSessionList) {
			AuditSessionList = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetAuditSessionList");
				this.Service.GetAuditSessionList(out AuditSessionList);
				this.client.OnEndRequest("MailDepot2", "GetAuditSessionList");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetAuditSessionList", ex);
			}
		}

		/// <summary>
		/// AuditSession is passed by ref and not reset. Whatever the proxy assigns to the parameter
		/// replaces the caller's reference.
		/// </summary>
		public void AddAuditSession(ref global::Solterix.Api.Legacy.TRoArchiveAuditSession AuditSession) {
			try {
				this.client.OnStartRequest("MailDepot2", "AddAuditSession");
				this.Service.AddAuditSession(ref AuditSession);
				this.client.OnEndRequest("MailDepot2", "AddAuditSession");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "AddAuditSession", ex);
			}
		}

		/// <summary>
		/// Sends an audit session object; no separate identifier is passed.
		/// </summary>
		public void UpdateAuditSession(global::Solterix.Api.Legacy.TRoArchiveAuditSession AuditSession) {
			try {
				this.client.OnStartRequest("MailDepot2", "UpdateAuditSession");
				this.Service.UpdateAuditSession(
					AuditSession);
				this.client.OnEndRequest("MailDepot2", "UpdateAuditSession");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "UpdateAuditSession", ex);
			}
		}

		/// <summary>
		/// Deletes an audit session by SessionGuid.
		/// </summary>
		public void DeleteAuditSession(string SessionGuid) {
			try {
				this.client.OnStartRequest("MailDepot2", "DeleteAuditSession");
				this.Service.DeleteAuditSession(
					SessionGuid);
				this.client.OnEndRequest("MailDepot2", "DeleteAuditSession");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "DeleteAuditSession", ex);
			}
		}

		/// <summary>
		/// Takes a session GUID, while EndAuditSession below takes no argument at all.
		/// </summary>
		public void StartAuditSession(string SessionGUID) {
			try {
				this.client.OnStartRequest("MailDepot2", "StartAuditSession");
				this.Service.StartAuditSession(
					SessionGUID);
				this.client.OnEndRequest("MailDepot2", "StartAuditSession");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "StartAuditSession", ex);
			}
		}

		/// <summary>
		/// Sends no identifier, so which session ends is decided entirely on the service side.
		/// </summary>
		public void EndAuditSession() {
			try {
				this.client.OnStartRequest("MailDepot2", "EndAuditSession");
				this.Service.EndAuditSession();
				this.client.OnEndRequest("MailDepot2", "EndAuditSession");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "EndAuditSession", ex);
			}
		}

		/// <summary>
		/// Takes no arguments and returns nothing. Only HandleException signals a failure.
		/// </summary>
		public void ReloadArchiveSpooler() {
			try {
				this.client.OnStartRequest("MailDepot2", "ReloadArchiveSpooler");
				this.Service.ReloadArchiveSpooler();
				this.client.OnEndRequest("MailDepot2", "ReloadArchiveSpooler");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "ReloadArchiveSpooler", ex);
			}
		}

		/// <summary>
		/// Returns queue items as an array. The operation name passed to the client matches the
		/// method name exactly as spelled.
		/// </summary>
		public void GetArchivQeueueList(out global::Solterix.Api.Legacy.TRoArchiveQueueItem[] ArchiveQueueList) {
			ArchiveQueueList = null;

			try {
				this.client.OnStartRequest("MailDepot2", "GetArchivQeueueList");
				this.Service.GetArchivQeueueList(out ArchiveQueueList);
				this.client.OnEndRequest("MailDepot2", "GetArchivQeueueList");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "GetArchivQeueueList", ex);
			}
		}

		/// <summary>
		/// Removes a queue entry by file name, forwarded unchanged.
		/// </summary>
		public void RemoveArchiveQueueItem(string Filename) {
			try {
				this.client.OnStartRequest("MailDepot2", "RemoveArchiveQueueItem");
				this.Service.RemoveArchiveQueueItem(
					Filename);
				this.client.OnEndRequest("MailDepot2", "RemoveArchiveQueueItem");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "RemoveArchiveQueueItem", ex);
			}
		}

		/// <summary>
		/// The parameter named Directory is a string path sent to the service.
		/// </summary>
		public void CreateDirectory(string Directory) {
			try {
				this.client.OnStartRequest("MailDepot2", "CreateDirectory");
				this.Service.CreateDirectory(
					Directory);
				this.client.OnEndRequest("MailDepot2", "CreateDirectory");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "CreateDirectory", ex);
			}
		}

		/// <summary>
		/// Mask is forwarded unchanged with the directory path, and the matching entries come back
		/// as an array.
		/// </summary>
		public void ListDirectory(string Directory, string Mask, out global::Solterix.Api.Legacy.TRoFileInfo[] FileInfoList) {
			FileInfoList = null;

			try {
				this.client.OnStartRequest("MailDepot2", "ListDirectory");
				this.Service.ListDirectory(
					Directory,
					Mask,
					out FileInfoList);
				this.client.OnEndRequest("MailDepot2", "ListDirectory");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "ListDirectory", ex);
			}
		}

		/// <summary>
		/// File content moves in chunks. FileSize and Sequence accompany each ChunkData block.
		/// FileName is passed by ref, so the caller's variable is replaced by whatever value the
		/// proxy leaves in it. Repeated calls therefore carry forward the name from the previous
		/// chunk.
		/// </summary>
		public void UploadFile(ref string FileName, long FileSize, long Sequence, global::RemObjects.SDK.Types.Binary ChunkData) {
			try {
				this.client.OnStartRequest("MailDepot2", "UploadFile");
				this.Service.UploadFile(
					ref FileName,
					FileSize,
					Sequence,
					ChunkData);
				this.client.OnEndRequest("MailDepot2", "UploadFile");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "UploadFile", ex);
			}
		}

		/// <summary>
		/// Requests a chunk of ChunkSize at position Sequence, and receives the total FileSize and
		/// the chunk data in NewParam4.
		/// </summary>
		public void DownloadFile(string FileName, long ChunkSize, long Sequence, out long FileSize, out global::RemObjects.SDK.Types.Binary NewParam4) {
			// FileSize starts at 0 and NewParam4 at null, so a handled failure yields zero size
			// and no data.
			FileSize = 0;
			NewParam4 = null;

			try {
				this.client.OnStartRequest("MailDepot2", "DownloadFile");
				this.Service.DownloadFile(
					FileName,
					ChunkSize,
					Sequence,
					out FileSize,
					out NewParam4);
				this.client.OnEndRequest("MailDepot2", "DownloadFile");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "DownloadFile", ex);
			}
		}

		/// <summary>
		/// Deletes one file by name and returns nothing.
		/// </summary>
		public void DeleteFile(string FileName) {
			try {
				this.client.OnStartRequest("MailDepot2", "DeleteFile");
				this.Service.DeleteFile(
					FileName);
				this.client.OnEndRequest("MailDepot2", "DeleteFile");
			} catch(global::System.Exception ex) {
				this.client.HandleException("MailDepot2", "DeleteFile", ex);
			}
		}

		#endregion

	}

}

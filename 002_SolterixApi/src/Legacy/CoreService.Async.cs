/*
 * Exposes the CoreService remote operations as callback-style calls on top of the RemObjects SDK
 * asynchronous proxy. A single shared instance, obtained through GetInstance, keeps the client it
 * was first built with. Every public method follows the same path. It tells the client a request
 * has started, then calls the proxy's Begin method with its arguments and a completion lambda.
 * That lambda calls the matching End method, tells the client the request ended, and passes any
 * output value to the caller's callback. Exceptions from the Begin or End calls, or from the
 * callback itself, are written to the console and handed to the client's HandleException with the
 * service and method names, rather than reaching the caller.
 */
using RemObjects.SDK;
using System;

namespace Solterix.Api.Legacy
{
	/// <summary>
	/// Singleton wrapper. The private constructor leaves GetInstance as the only way to get an
	/// object. The client passed to the base class is the one that every method below reaches
	/// through the inherited client field.
	/// </summary>
	public class CoreServiceServiceAsync : SolterixService
	{
		/// <summary>
		/// Static monitor used only by GetInstance, so two threads calling it at the same moment
		/// cannot both see a null instance and build two objects.
		/// </summary>
		private static object lockObj = new object();
		
		/// <summary>
		/// Stays null until the first GetInstance call. Only GetInstance assigns it, and nothing
		/// here sets it back, so after that it keeps the same object.
		/// </summary>
		private static CoreServiceServiceAsync instance = null;
		
		/// <summary>
		/// Private so callers must go through GetInstance. It does nothing but forward the client
		/// to the base class.
		/// </summary>
		private CoreServiceServiceAsync(SolterixClient client)
			: base(client)
		{}
		
		/// <summary>
		/// Returns the shared instance, creating it on the first call. Only the first caller's
		/// client is ever used: GetInstance(a) followed by GetInstance(b) returns the object built
		/// with a both times, and b is ignored.
		/// </summary>
		internal static CoreServiceServiceAsync GetInstance(SolterixClient client)
		{
			lock (lockObj)
			{
				// The null check sits inside the lock together with the creation, so a thread that
				// waited on the lock finds the instance already set and skips construction.
				if (instance == null)
				{
					instance = new CoreServiceServiceAsync(client);
				}
			}
			
			// Read after the lock is released. Once the field is set it is not changed again, so
			// every caller gets the object created above.
			return instance;	
		}
		
		/// <summary>
		/// Each read calls GetService again instead of caching a proxy. The Begin call and the
		/// later End call in each method therefore fetch the proxy from the client separately, each
		/// at the moment it runs.
		/// </summary>
		private CoreService_AsyncProxy Service
		{
			get { return this.GetService(); }
		}
		
		private CoreService_AsyncProxy GetService()
		{
			// The client owns the async proxy; this class holds no proxy of its own and asks the
			// client every time.
			return this.client.GetCoreServiceAsyncProxy();
		}
		
		/// <summary>
		/// Starts a Ping and returns at once; the callback later receives the integer from EndPing.
		/// The steps here form the template that every other method in this class repeats, changing
		/// only the operation name, the arguments and the result type.
		/// </summary>
		public void Ping(CoreService_Ping_Result callback)
		{
			// Called before the try block, so an exception thrown here goes straight to the caller
			// and no Begin call is made.
			client.OnStartRequest("CoreService", "Ping");
			
			try
			{
				// Begin only starts the remote call. The lambda runs when it completes, possibly
				// on another thread, and the trailing null means no state object travels with the
				// async result.
				Service.BeginPing(
					asyncResult => 
			        {
			        	// This starting value never reaches the callback, because the callback
			        	// runs only after EndPing has returned and written result.
			        	int result = 0x0;
			        	
			            try
			            {
							// EndPing takes the async result handed to the lambda and raises any
							// error from the remote call here. That error sends control to the
							// catch below instead of to the callback.
							Service.EndPing(asyncResult, out result );
							// Reached only when EndPing succeeded. A failed call is therefore
							// reported through HandleException alone and never gets a matching
							// OnEndRequest after its OnStartRequest.
							client.OnEndRequest("CoreService", "Ping");	
							
							// A null callback is allowed: the request still runs and is reported
							// to the client, and the integer is simply dropped.
							if (callback != null)
				            {
				            	// The callback runs inside the try. If it throws, that exception
				            	// is logged and passed to HandleException under the Ping name,
				            	// exactly like a remote failure.
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							// For an exception whose message is Connection refused, this prints
							// "!Exception in Method: Ping - Connection refused".
							Console.WriteLine("!Exception in Method: Ping - {0}", ex.Message);
							
							// The exception stops here once it is handed over. Nothing is rethrown
							// from the completion lambda, so the caller learns of the failure only
							// through the client.
							client.HandleException("CoreService", "Ping", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				// Catches only what BeginPing throws while starting the call. Errors during
				// completion are caught inside the lambda instead, so each failure is reported
				// once, by whichever catch it reaches.
				Console.WriteLine("!Exception in Method: Ping - {0}", ex.Message);

				client.HandleException("CoreService", "Ping", ex);
			}
		}		
		/// <summary>
		/// Same template with no arguments. The callback receives the version string that
		/// EndGetVersion writes.
		/// </summary>
		public void GetVersion(CoreService_GetVersion_Result callback)
		{
			client.OnStartRequest("CoreService", "GetVersion");
			
			try
			{
				Service.BeginGetVersion(
					asyncResult => 
			        {
			        	// Starts as an empty string, but as with every result local in this class,
			        	// the callback only ever sees what the End call wrote.
			        	string result = string.Empty;
			        	
			            try
			            {
							// If EndGetVersion throws, the callback is skipped entirely; the
							// caller does not get an empty string in its place.
							Service.EndGetVersion(asyncResult, out result );
							client.OnEndRequest("CoreService", "GetVersion");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: GetVersion - {0}", ex.Message);
							
							client.HandleException("CoreService", "GetVersion", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: GetVersion - {0}", ex.Message);

				client.HandleException("CoreService", "GetVersion", ex);
			}
		}		
		/// <summary>
		/// Forwards both IDs to the proxy in the order UserID, RecipientID. The operation has no
		/// output, so the callback takes no arguments and only signals that EndAddDeputy returned
		/// without an exception.
		/// </summary>
		public void AddDeputy(long UserID, long RecipientID, CoreService_AddDeputy_Result callback)
		{
			client.OnStartRequest("CoreService", "AddDeputy");
			
			try
			{
				Service.BeginAddDeputy(
					UserID, 
					RecipientID, 
					asyncResult => 
			        {
			        	
			            try
			            {
							// With no out value, this call only completes the operation and raises
							// any remote error before the callback can fire.
							Service.EndAddDeputy(asyncResult);
							client.OnEndRequest("CoreService", "AddDeputy");	
							
							if (callback != null)
				            {
				            	callback();
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: AddDeputy - {0}", ex.Message);
							
							client.HandleException("CoreService", "AddDeputy", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: AddDeputy - {0}", ex.Message);

				client.HandleException("CoreService", "AddDeputy", ex);
			}
		}		
		/// <summary>
		/// Passes the old and new password strings straight through. This method checks neither, so
		/// null or empty values reach the proxy unchanged. Success is a parameterless callback; any
		/// error raised by EndChangePassword is seen only through HandleException.
		/// </summary>
		public void ChangePassword(string OldPassword, string NewPassword, CoreService_ChangePassword_Result callback)
		{
			client.OnStartRequest("CoreService", "ChangePassword");
			
			try
			{
				Service.BeginChangePassword(
					OldPassword, 
					NewPassword, 
					asyncResult => 
			        {
			        	
			            try
			            {
							// Completion is confirmed here; a callback therefore means this End
							// call returned normally, not merely that the request was sent.
							Service.EndChangePassword(asyncResult);
							client.OnEndRequest("CoreService", "ChangePassword");	
							
							if (callback != null)
				            {
				            	callback();
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: ChangePassword - {0}", ex.Message);
							
							client.HandleException("CoreService", "ChangePassword", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: ChangePassword - {0}", ex.Message);

				client.HandleException("CoreService", "ChangePassword", ex);
			}
		}		
		/// <summary>
		/// Takes a user ID in place of the old password and otherwise matches ChangePassword. The
		/// arguments go to the proxy in the order UserID, NewPassword, and completion is signalled
		/// by a parameterless callback.
		/// </summary>
		public void SetPassword(long UserID, string NewPassword, CoreService_SetPassword_Result callback)
		{
			client.OnStartRequest("CoreService", "SetPassword");
			
			try
			{
				Service.BeginSetPassword(
					UserID, 
					NewPassword, 
					asyncResult => 
			        {
			        	
			            try
			            {
							Service.EndSetPassword(asyncResult);
							client.OnEndRequest("CoreService", "SetPassword");	
							
							if (callback != null)
				            {
				            	callback();
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: SetPassword - {0}", ex.Message);
							
							client.HandleException("CoreService", "SetPassword", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: SetPassword - {0}", ex.Message);

				client.HandleException("CoreService", "SetPassword", ex);
			}
		}		
		/// <summary>
		/// Sends username, realm and password in that order, and the callback receives the bool
		/// from EndAuthenticateUser. A callback with false and no callback at all are different
		/// outcomes: the second means an exception occurred and went to HandleException.
		/// </summary>
		public void AuthenticateUser(string Username, string Realm, string Password, CoreService_AuthenticateUser_Result callback)
		{
			client.OnStartRequest("CoreService", "AuthenticateUser");
			
			try
			{
				Service.BeginAuthenticateUser(
					Username, 
					Realm, 
					Password, 
					asyncResult => 
			        {
			        	// Only a placeholder. A false seen by the callback always comes from
			        	// EndAuthenticateUser, never from this initial value.
			        	bool result = false;
			        	
			            try
			            {
							Service.EndAuthenticateUser(asyncResult, out result );
							client.OnEndRequest("CoreService", "AuthenticateUser");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: AuthenticateUser - {0}", ex.Message);
							
							client.HandleException("CoreService", "AuthenticateUser", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: AuthenticateUser - {0}", ex.Message);

				client.HandleException("CoreService", "AuthenticateUser", ex);
			}
		}		
		/// <summary>
		/// Sends a single confirmation ID and passes the TRoLocalRecipient written by
		/// EndConfirmLocalRecipient to the callback exactly as received, with no null check in
		/// between.
		/// </summary>
		public void ConfirmLocalRecipient(long ConfirmationID, CoreService_ConfirmLocalRecipient_Result callback)
		{
			client.OnStartRequest("CoreService", "ConfirmLocalRecipient");
			
			try
			{
				Service.BeginConfirmLocalRecipient(
					ConfirmationID, 
					asyncResult => 
			        {
			        	TRoLocalRecipient result = null;
			        	
			            try
			            {
							// The null assigned just above is replaced by the End call's output
							// before the callback can run.
							Service.EndConfirmLocalRecipient(asyncResult, out result );
							client.OnEndRequest("CoreService", "ConfirmLocalRecipient");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: ConfirmLocalRecipient - {0}", ex.Message);
							
							client.HandleException("CoreService", "ConfirmLocalRecipient", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: ConfirmLocalRecipient - {0}", ex.Message);

				client.HandleException("CoreService", "ConfirmLocalRecipient", ex);
			}
		}		
		/// <summary>
		/// Mirrors AddDeputy with the same argument order, UserID then RecipientID. The callback
		/// takes no arguments and fires only after EndDeleteDeputy returns.
		/// </summary>
		public void DeleteDeputy(long UserID, long RecipientID, CoreService_DeleteDeputy_Result callback)
		{
			client.OnStartRequest("CoreService", "DeleteDeputy");
			
			try
			{
				Service.BeginDeleteDeputy(
					UserID, 
					RecipientID, 
					asyncResult => 
			        {
			        	
			            try
			            {
							Service.EndDeleteDeputy(asyncResult);
							client.OnEndRequest("CoreService", "DeleteDeputy");	
							
							if (callback != null)
				            {
				            	callback();
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: DeleteDeputy - {0}", ex.Message);
							
							client.HandleException("CoreService", "DeleteDeputy", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: DeleteDeputy - {0}", ex.Message);

				client.HandleException("CoreService", "DeleteDeputy", ex);
			}
		}		
		/// <summary>
		/// Sends no arguments. The callback receives the string array from EndGetDeputies as is;
		/// this method neither copies it nor replaces a null or empty array.
		/// </summary>
		public void GetDeputies(CoreService_GetDeputies_Result callback)
		{
			client.OnStartRequest("CoreService", "GetDeputies");
			
			try
			{
				Service.BeginGetDeputies(
					asyncResult => 
			        {
			        	string[] result = null;
			        	
			            try
			            {
							Service.EndGetDeputies(asyncResult, out result );
							client.OnEndRequest("CoreService", "GetDeputies");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: GetDeputies - {0}", ex.Message);
							
							client.HandleException("CoreService", "GetDeputies", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: GetDeputies - {0}", ex.Message);

				client.HandleException("CoreService", "GetDeputies", ex);
			}
		}		
		/// <summary>
		/// Sends no argument, so nothing on this side chooses which group policy comes back. The
		/// callback receives the single TRoGroupPolicy that EndGetGroupPolicy writes.
		/// </summary>
		public void GetGroupPolicy(CoreService_GetGroupPolicy_Result callback)
		{
			client.OnStartRequest("CoreService", "GetGroupPolicy");
			
			try
			{
				Service.BeginGetGroupPolicy(
					asyncResult => 
			        {
			        	TRoGroupPolicy result = null;
			        	
			            try
			            {
							Service.EndGetGroupPolicy(asyncResult, out result );
							client.OnEndRequest("CoreService", "GetGroupPolicy");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: GetGroupPolicy - {0}", ex.Message);
							
							client.HandleException("CoreService", "GetGroupPolicy", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: GetGroupPolicy - {0}", ex.Message);

				client.HandleException("CoreService", "GetGroupPolicy", ex);
			}
		}		
		/// <summary>
		/// Sends no arguments. The callback receives the TRoRealm array from EndGetRealmList
		/// unchanged.
		/// </summary>
		public void GetRealmList(CoreService_GetRealmList_Result callback)
		{
			client.OnStartRequest("CoreService", "GetRealmList");
			
			try
			{
				Service.BeginGetRealmList(
					asyncResult => 
			        {
			        	TRoRealm[] result = null;
			        	
			            try
			            {
							Service.EndGetRealmList(asyncResult, out result );
							client.OnEndRequest("CoreService", "GetRealmList");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: GetRealmList - {0}", ex.Message);
							
							client.HandleException("CoreService", "GetRealmList", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: GetRealmList - {0}", ex.Message);

				client.HandleException("CoreService", "GetRealmList", ex);
			}
		}		
		/// <summary>
		/// Looks up one recipient by LocalRecipientID and hands the resulting TRoLocalRecipient,
		/// the same type ConfirmLocalRecipient returns, to the callback.
		/// </summary>
		public void GetLocalRecipient(long LocalRecipientID, CoreService_GetLocalRecipient_Result callback)
		{
			client.OnStartRequest("CoreService", "GetLocalRecipient");
			
			try
			{
				Service.BeginGetLocalRecipient(
					LocalRecipientID, 
					asyncResult => 
			        {
			        	TRoLocalRecipient result = null;
			        	
			            try
			            {
							Service.EndGetLocalRecipient(asyncResult, out result );
							client.OnEndRequest("CoreService", "GetLocalRecipient");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: GetLocalRecipient - {0}", ex.Message);
							
							client.HandleException("CoreService", "GetLocalRecipient", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: GetLocalRecipient - {0}", ex.Message);

				client.HandleException("CoreService", "GetLocalRecipient", ex);
			}
		}		
		/// <summary>
		/// Sends a UserID and passes the TRoLocalRecipient array from EndGetLocalRecipientList to
		/// the callback, unfiltered.
		/// </summary>
		public void GetLocalRecipientList(long UserID, CoreService_GetLocalRecipientList_Result callback)
		{
			client.OnStartRequest("CoreService", "GetLocalRecipientList");
			
			try
			{
				Service.BeginGetLocalRecipientList(
					UserID, 
					asyncResult => 
			        {
			        	TRoLocalRecipient[] result = null;
			        	
			            try
			            {
							Service.EndGetLocalRecipientList(asyncResult, out result );
							client.OnEndRequest("CoreService", "GetLocalRecipientList");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: GetLocalRecipientList - {0}", ex.Message);
							
							client.HandleException("CoreService", "GetLocalRecipientList", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: GetLocalRecipientList - {0}", ex.Message);

				client.HandleException("CoreService", "GetLocalRecipientList", ex);
			}
		}		
		/// <summary>
		/// Sends one LocalRecipientID. The callback takes no arguments and fires only after
		/// EndDeleteLocalRecipient returns without an exception.
		/// </summary>
		public void DeleteLocalRecipient(long LocalRecipientID, CoreService_DeleteLocalRecipient_Result callback)
		{
			client.OnStartRequest("CoreService", "DeleteLocalRecipient");
			
			try
			{
				Service.BeginDeleteLocalRecipient(
					LocalRecipientID, 
					asyncResult => 
			        {
			        	
			            try
			            {
							Service.EndDeleteLocalRecipient(asyncResult);
							client.OnEndRequest("CoreService", "DeleteLocalRecipient");	
							
							if (callback != null)
				            {
				            	callback();
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: DeleteLocalRecipient - {0}", ex.Message);
							
							client.HandleException("CoreService", "DeleteLocalRecipient", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: DeleteLocalRecipient - {0}", ex.Message);

				client.HandleException("CoreService", "DeleteLocalRecipient", ex);
			}
		}		
		/// <summary>
		/// Sends no arguments. The callback receives the TRoUser array from EndGetUserList.
		/// </summary>
		public void GetUserList(CoreService_GetUserList_Result callback)
		{
			client.OnStartRequest("CoreService", "GetUserList");
			
			try
			{
				Service.BeginGetUserList(
					asyncResult => 
			        {
			        	TRoUser[] result = null;
			        	
			            try
			            {
							Service.EndGetUserList(asyncResult, out result );
							client.OnEndRequest("CoreService", "GetUserList");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: GetUserList - {0}", ex.Message);
							
							client.HandleException("CoreService", "GetUserList", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: GetUserList - {0}", ex.Message);

				client.HandleException("CoreService", "GetUserList", ex);
			}
		}		
		/// <summary>
		/// Sends a UserID and passes the single TRoUser from EndGetUser to the callback.
		/// </summary>
		public void GetUser(long UserID, CoreService_GetUser_Result callback)
		{
			client.OnStartRequest("CoreService", "GetUser");
			
			try
			{
				Service.BeginGetUser(
					UserID, 
					asyncResult => 
			        {
			        	TRoUser result = null;
			        	
			            try
			            {
							Service.EndGetUser(asyncResult, out result );
							client.OnEndRequest("CoreService", "GetUser");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: GetUser - {0}", ex.Message);
							
							client.HandleException("CoreService", "GetUser", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: GetUser - {0}", ex.Message);

				client.HandleException("CoreService", "GetUser", ex);
			}
		}		
		/// <summary>
		/// Produces the same TRoUser type as GetUser but sends no ID, so nothing here names which
		/// user is returned.
		/// </summary>
		public void GetSessionUser(CoreService_GetSessionUser_Result callback)
		{
			client.OnStartRequest("CoreService", "GetSessionUser");
			
			try
			{
				Service.BeginGetSessionUser(
					asyncResult => 
			        {
			        	TRoUser result = null;
			        	
			            try
			            {
							Service.EndGetSessionUser(asyncResult, out result );
							client.OnEndRequest("CoreService", "GetSessionUser");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: GetSessionUser - {0}", ex.Message);
							
							client.HandleException("CoreService", "GetSessionUser", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: GetSessionUser - {0}", ex.Message);

				client.HandleException("CoreService", "GetSessionUser", ex);
			}
		}		
		/// <summary>
		/// Sends one UserID. The callback has no arguments and fires only after EndDeleteUser
		/// completes without an exception.
		/// </summary>
		public void DeleteUser(long UserID, CoreService_DeleteUser_Result callback)
		{
			client.OnStartRequest("CoreService", "DeleteUser");
			
			try
			{
				Service.BeginDeleteUser(
					UserID, 
					asyncResult => 
			        {
			        	
			            try
			            {
							Service.EndDeleteUser(asyncResult);
							client.OnEndRequest("CoreService", "DeleteUser");	
							
							if (callback != null)
				            {
				            	callback();
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: DeleteUser - {0}", ex.Message);
							
							client.HandleException("CoreService", "DeleteUser", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: DeleteUser - {0}", ex.Message);

				client.HandleException("CoreService", "DeleteUser", ex);
			}
		}		
		/// <summary>
		/// Sends no arguments. The callback receives the TRoGroup array from EndGetGroupList.
		/// </summary>
		public void GetGroupList(CoreService_GetGroupList_Result callback)
		{
			client.OnStartRequest("CoreService", "GetGroupList");
			
			try
			{
				Service.BeginGetGroupList(
					asyncResult => 
			        {
			        	TRoGroup[] result = null;
			        	
			            try
			            {
							Service.EndGetGroupList(asyncResult, out result );
							client.OnEndRequest("CoreService", "GetGroupList");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: GetGroupList - {0}", ex.Message);
							
							client.HandleException("CoreService", "GetGroupList", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: GetGroupList - {0}", ex.Message);

				client.HandleException("CoreService", "GetGroupList", ex);
			}
		}		
		/// <summary>
		/// Sends a GroupID and hands the single TRoGroup from EndGetGroup to the callback.
		/// </summary>
		public void GetGroup(long GroupID, CoreService_GetGroup_Result callback)
		{
			client.OnStartRequest("CoreService", "GetGroup");
			
			try
			{
				Service.BeginGetGroup(
					GroupID, 
					asyncResult => 
			        {
			        	TRoGroup result = null;
			        	
			            try
			            {
							Service.EndGetGroup(asyncResult, out result );
							client.OnEndRequest("CoreService", "GetGroup");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: GetGroup - {0}", ex.Message);
							
							client.HandleException("CoreService", "GetGroup", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: GetGroup - {0}", ex.Message);

				client.HandleException("CoreService", "GetGroup", ex);
			}
		}		
		/// <summary>
		/// Sends one GroupID. The parameterless callback runs only after EndDeleteGroup returns.
		/// </summary>
		public void DeleteGroup(long GroupID, CoreService_DeleteGroup_Result callback)
		{
			client.OnStartRequest("CoreService", "DeleteGroup");
			
			try
			{
				Service.BeginDeleteGroup(
					GroupID, 
					asyncResult => 
			        {
			        	
			            try
			            {
							Service.EndDeleteGroup(asyncResult);
							client.OnEndRequest("CoreService", "DeleteGroup");	
							
							if (callback != null)
				            {
				            	callback();
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: DeleteGroup - {0}", ex.Message);
							
							client.HandleException("CoreService", "DeleteGroup", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: DeleteGroup - {0}", ex.Message);

				client.HandleException("CoreService", "DeleteGroup", ex);
			}
		}		
		/// <summary>
		/// Takes no arguments and hands the TRoUserProfile from EndGetUserProfile to the callback.
		/// Its counterpart for writing is SaveUserProfile, below.
		/// </summary>
		public void GetUserProfile(CoreService_GetUserProfile_Result callback)
		{
			client.OnStartRequest("CoreService", "GetUserProfile");
			
			try
			{
				Service.BeginGetUserProfile(
					asyncResult => 
			        {
			        	TRoUserProfile result = null;
			        	
			            try
			            {
							Service.EndGetUserProfile(asyncResult, out result );
							client.OnEndRequest("CoreService", "GetUserProfile");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: GetUserProfile - {0}", ex.Message);
							
							client.HandleException("CoreService", "GetUserProfile", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: GetUserProfile - {0}", ex.Message);

				client.HandleException("CoreService", "GetUserProfile", ex);
			}
		}		
		/// <summary>
		/// Sends the RecipientAddress string unchanged and unvalidated. The callback takes no
		/// arguments and signals only that EndRequestLocalRecipient returned.
		/// </summary>
		public void RequestLocalRecipient(string RecipientAddress, CoreService_RequestLocalRecipient_Result callback)
		{
			client.OnStartRequest("CoreService", "RequestLocalRecipient");
			
			try
			{
				Service.BeginRequestLocalRecipient(
					RecipientAddress, 
					asyncResult => 
			        {
			        	
			            try
			            {
							Service.EndRequestLocalRecipient(asyncResult);
							client.OnEndRequest("CoreService", "RequestLocalRecipient");	
							
							if (callback != null)
				            {
				            	callback();
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: RequestLocalRecipient - {0}", ex.Message);
							
							client.HandleException("CoreService", "RequestLocalRecipient", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: RequestLocalRecipient - {0}", ex.Message);

				client.HandleException("CoreService", "RequestLocalRecipient", ex);
			}
		}		
		/// <summary>
		/// Sends a TRoLocalRecipient and passes the long written by EndSaveLocalRecipient to the
		/// callback. This is one of two methods here that take an object and return a value.
		/// </summary>
		public void SaveLocalRecipient(TRoLocalRecipient Recipient, CoreService_SaveLocalRecipient_Result callback)
		{
			client.OnStartRequest("CoreService", "SaveLocalRecipient");
			
			try
			{
				Service.BeginSaveLocalRecipient(
					Recipient, 
					asyncResult => 
			        {
			        	// Starts at zero, but a zero seen by the callback can only come from
			        	// EndSaveLocalRecipient, since a failure skips the callback.
			        	long result = 0x0;
			        	
			            try
			            {
							Service.EndSaveLocalRecipient(asyncResult, out result );
							client.OnEndRequest("CoreService", "SaveLocalRecipient");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: SaveLocalRecipient - {0}", ex.Message);
							
							client.HandleException("CoreService", "SaveLocalRecipient", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: SaveLocalRecipient - {0}", ex.Message);

				client.HandleException("CoreService", "SaveLocalRecipient", ex);
			}
		}		
		/// <summary>
		/// Sends a TRoUserProfile of the same type GetUserProfile returns. Completion is signalled
		/// by a parameterless callback.
		/// </summary>
		public void SaveUserProfile(TRoUserProfile Profile, CoreService_SaveUserProfile_Result callback)
		{
			client.OnStartRequest("CoreService", "SaveUserProfile");
			
			try
			{
				Service.BeginSaveUserProfile(
					Profile, 
					asyncResult => 
			        {
			        	
			            try
			            {
							Service.EndSaveUserProfile(asyncResult);
							client.OnEndRequest("CoreService", "SaveUserProfile");	
							
							if (callback != null)
				            {
				            	callback();
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: SaveUserProfile - {0}", ex.Message);
							
							client.HandleException("CoreService", "SaveUserProfile", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: SaveUserProfile - {0}", ex.Message);

				client.HandleException("CoreService", "SaveUserProfile", ex);
			}
		}		
		/// <summary>
		/// Sends the PrimaryAddress string unchanged. The callback takes no arguments and runs
		/// after EndSetPrimaryAddress returns.
		/// </summary>
		public void SetPrimaryAddress(string PrimaryAddress, CoreService_SetPrimaryAddress_Result callback)
		{
			client.OnStartRequest("CoreService", "SetPrimaryAddress");
			
			try
			{
				Service.BeginSetPrimaryAddress(
					PrimaryAddress, 
					asyncResult => 
			        {
			        	
			            try
			            {
							Service.EndSetPrimaryAddress(asyncResult);
							client.OnEndRequest("CoreService", "SetPrimaryAddress");	
							
							if (callback != null)
				            {
				            	callback();
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: SetPrimaryAddress - {0}", ex.Message);
							
							client.HandleException("CoreService", "SetPrimaryAddress", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: SetPrimaryAddress - {0}", ex.Message);

				client.HandleException("CoreService", "SetPrimaryAddress", ex);
			}
		}		
		/// <summary>
		/// Sends no arguments and expects no output. The callback means only that
		/// EndRebootAppliance returned without an exception; this method waits for nothing beyond
		/// that.
		/// </summary>
		public void RebootAppliance(CoreService_RebootAppliance_Result callback)
		{
			client.OnStartRequest("CoreService", "RebootAppliance");
			
			try
			{
				Service.BeginRebootAppliance(
					asyncResult => 
			        {
			        	
			            try
			            {
							Service.EndRebootAppliance(asyncResult);
							client.OnEndRequest("CoreService", "RebootAppliance");	
							
							if (callback != null)
				            {
				            	callback();
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: RebootAppliance - {0}", ex.Message);
							
							client.HandleException("CoreService", "RebootAppliance", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: RebootAppliance - {0}", ex.Message);

				client.HandleException("CoreService", "RebootAppliance", ex);
			}
		}		
		/// <summary>
		/// Sends no arguments. The callback receives the TRoApplianceSettings object from
		/// EndGetApplianceSettings2.
		/// </summary>
		public void GetApplianceSettings2(CoreService_GetApplianceSettings2_Result callback)
		{
			client.OnStartRequest("CoreService", "GetApplianceSettings2");
			
			try
			{
				Service.BeginGetApplianceSettings2(
					asyncResult => 
			        {
			        	TRoApplianceSettings result = null;
			        	
			            try
			            {
							Service.EndGetApplianceSettings2(asyncResult, out result );
							client.OnEndRequest("CoreService", "GetApplianceSettings2");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: GetApplianceSettings2 - {0}", ex.Message);
							
							client.HandleException("CoreService", "GetApplianceSettings2", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: GetApplianceSettings2 - {0}", ex.Message);

				client.HandleException("CoreService", "GetApplianceSettings2", ex);
			}
		}		
		/// <summary>
		/// Takes the same TRoApplianceSettings type that GetApplianceSettings2 returns and forwards
		/// it to the proxy as given. The callback has no arguments.
		/// </summary>
		public void SaveApplianceSettings2(TRoApplianceSettings ApplianceSettings, CoreService_SaveApplianceSettings2_Result callback)
		{
			client.OnStartRequest("CoreService", "SaveApplianceSettings2");
			
			try
			{
				Service.BeginSaveApplianceSettings2(
					ApplianceSettings, 
					asyncResult => 
			        {
			        	
			            try
			            {
							Service.EndSaveApplianceSettings2(asyncResult);
							client.OnEndRequest("CoreService", "SaveApplianceSettings2");	
							
							if (callback != null)
				            {
				            	callback();
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: SaveApplianceSettings2 - {0}", ex.Message);
							
							client.HandleException("CoreService", "SaveApplianceSettings2", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: SaveApplianceSettings2 - {0}", ex.Message);

				client.HandleException("CoreService", "SaveApplianceSettings2", ex);
			}
		}		
		/// <summary>
		/// Sends no arguments. The callback receives the TRoBridgePolicy array from
		/// EndGetBridgePolicyList.
		/// </summary>
		public void GetBridgePolicyList(CoreService_GetBridgePolicyList_Result callback)
		{
			client.OnStartRequest("CoreService", "GetBridgePolicyList");
			
			try
			{
				Service.BeginGetBridgePolicyList(
					asyncResult => 
			        {
			        	TRoBridgePolicy[] result = null;
			        	
			            try
			            {
							Service.EndGetBridgePolicyList(asyncResult, out result );
							client.OnEndRequest("CoreService", "GetBridgePolicyList");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: GetBridgePolicyList - {0}", ex.Message);
							
							client.HandleException("CoreService", "GetBridgePolicyList", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: GetBridgePolicyList - {0}", ex.Message);

				client.HandleException("CoreService", "GetBridgePolicyList", ex);
			}
		}		
		/// <summary>
		/// Sends no arguments and expects no output. The parameterless callback fires only after
		/// EndApplyBridgePolicies returns.
		/// </summary>
		public void ApplyBridgePolicies(CoreService_ApplyBridgePolicies_Result callback)
		{
			client.OnStartRequest("CoreService", "ApplyBridgePolicies");
			
			try
			{
				Service.BeginApplyBridgePolicies(
					asyncResult => 
			        {
			        	
			            try
			            {
							Service.EndApplyBridgePolicies(asyncResult);
							client.OnEndRequest("CoreService", "ApplyBridgePolicies");	
							
							if (callback != null)
				            {
				            	callback();
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: ApplyBridgePolicies - {0}", ex.Message);
							
							client.HandleException("CoreService", "ApplyBridgePolicies", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: ApplyBridgePolicies - {0}", ex.Message);

				client.HandleException("CoreService", "ApplyBridgePolicies", ex);
			}
		}		
		/// <summary>
		/// Both ID and Priority are int here, unlike the long IDs used by the user, group and
		/// recipient methods. They are forwarded in the order ID, Priority.
		/// </summary>
		public void SetBridgePolicyPriority(int ID, int Priority, CoreService_SetBridgePolicyPriority_Result callback)
		{
			client.OnStartRequest("CoreService", "SetBridgePolicyPriority");
			
			try
			{
				Service.BeginSetBridgePolicyPriority(
					ID, 
					Priority, 
					asyncResult => 
			        {
			        	
			            try
			            {
							// Any error from the remote call surfaces here, which skips the
							// callback below and sends the exception to HandleException.
							Service.EndSetBridgePolicyPriority(asyncResult);
							client.OnEndRequest("CoreService", "SetBridgePolicyPriority");	
							
							if (callback != null)
				            {
				            	callback();
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: SetBridgePolicyPriority - {0}", ex.Message);
							
							client.HandleException("CoreService", "SetBridgePolicyPriority", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: SetBridgePolicyPriority - {0}", ex.Message);

				client.HandleException("CoreService", "SetBridgePolicyPriority", ex);
			}
		}		
		/// <summary>
		/// Takes an int ID, matching SetBridgePolicyPriority. The callback has no arguments.
		/// </summary>
		public void DeleteBridgePolicy(int ID, CoreService_DeleteBridgePolicy_Result callback)
		{
			client.OnStartRequest("CoreService", "DeleteBridgePolicy");
			
			try
			{
				Service.BeginDeleteBridgePolicy(
					ID, 
					asyncResult => 
			        {
			        	
			            try
			            {
							Service.EndDeleteBridgePolicy(asyncResult);
							client.OnEndRequest("CoreService", "DeleteBridgePolicy");	
							
							if (callback != null)
				            {
				            	callback();
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: DeleteBridgePolicy - {0}", ex.Message);
							
							client.HandleException("CoreService", "DeleteBridgePolicy", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: DeleteBridgePolicy - {0}", ex.Message);

				client.HandleException("CoreService", "DeleteBridgePolicy", ex);
			}
		}		
		/// <summary>
		/// Sends no arguments. The callback receives the TRoLogFileItem array from
		/// EndGetLogFileList.
		/// </summary>
		public void GetLogFileList(CoreService_GetLogFileList_Result callback)
		{
			client.OnStartRequest("CoreService", "GetLogFileList");
			
			try
			{
				Service.BeginGetLogFileList(
					asyncResult => 
			        {
			        	TRoLogFileItem[] result = null;
			        	
			            try
			            {
							Service.EndGetLogFileList(asyncResult, out result );
							client.OnEndRequest("CoreService", "GetLogFileList");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: GetLogFileList - {0}", ex.Message);
							
							client.HandleException("CoreService", "GetLogFileList", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: GetLogFileList - {0}", ex.Message);

				client.HandleException("CoreService", "GetLogFileList", ex);
			}
		}		
		/// <summary>
		/// Sends the Filename string unchanged to the proxy. The parameterless callback runs after
		/// EndDeleteLogFile returns.
		/// </summary>
		public void DeleteLogFile(string Filename, CoreService_DeleteLogFile_Result callback)
		{
			client.OnStartRequest("CoreService", "DeleteLogFile");
			
			try
			{
				Service.BeginDeleteLogFile(
					Filename, 
					asyncResult => 
			        {
			        	
			            try
			            {
							Service.EndDeleteLogFile(asyncResult);
							client.OnEndRequest("CoreService", "DeleteLogFile");	
							
							if (callback != null)
				            {
				            	callback();
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: DeleteLogFile - {0}", ex.Message);
							
							client.HandleException("CoreService", "DeleteLogFile", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: DeleteLogFile - {0}", ex.Message);

				client.HandleException("CoreService", "DeleteLogFile", ex);
			}
		}		
		/// <summary>
		/// Sends no arguments. The callback receives the TRoAuthPrincipal array from
		/// EndGetAccountPrincipalList.
		/// </summary>
		public void GetAccountPrincipalList(CoreService_GetAccountPrincipalList_Result callback)
		{
			client.OnStartRequest("CoreService", "GetAccountPrincipalList");
			
			try
			{
				Service.BeginGetAccountPrincipalList(
					asyncResult => 
			        {
			        	TRoAuthPrincipal[] result = null;
			        	
			            try
			            {
							Service.EndGetAccountPrincipalList(asyncResult, out result );
							client.OnEndRequest("CoreService", "GetAccountPrincipalList");	
							
							if (callback != null)
				            {
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: GetAccountPrincipalList - {0}", ex.Message);
							
							client.HandleException("CoreService", "GetAccountPrincipalList", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: GetAccountPrincipalList - {0}", ex.Message);

				client.HandleException("CoreService", "GetAccountPrincipalList", ex);
			}
		}		
		/// <summary>
		/// Has the widest argument list in the class. Sender, Recipients, Attachments, Subject and
		/// BodyText go to the proxy in exactly that order, with no checks on the arrays, and the
		/// callback takes no arguments.
		/// </summary>
		public void SendMail(string Sender, string[] Recipients, string[] Attachments, string Subject, string BodyText, CoreService_SendMail_Result callback)
		{
			client.OnStartRequest("CoreService", "SendMail");
			
			try
			{
				// The five arguments are placed positionally before the lambda, so their order
				// here has to match the proxy's BeginSendMail parameters.
				Service.BeginSendMail(
					Sender, 
					Recipients, 
					Attachments, 
					Subject, 
					BodyText, 
					asyncResult => 
			        {
			        	
			            try
			            {
							// A parameterless callback after this call means only that EndSendMail
							// raised nothing.
							Service.EndSendMail(asyncResult);
							client.OnEndRequest("CoreService", "SendMail");	
							
							if (callback != null)
				            {
				            	callback();
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: SendMail - {0}", ex.Message);
							
							client.HandleException("CoreService", "SendMail", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				Console.WriteLine("!Exception in Method: SendMail - {0}", ex.Message);

				client.HandleException("CoreService", "SendMail", ex);
			}
		}		
		/// <summary>
		/// Same pattern. The callback receives the TRoSolterixLicence, which may be null.
		/// </summary>
		public void GetLicense(CoreService_GetLicense_Result callback)
		{
			// Reported before the try, as in every method here, so a throw from OnStartRequest
			// reaches the caller directly.
			client.OnStartRequest("CoreService", "GetLicense");
			
			try
			{
				// Sends no arguments. The completion lambda is the only place the licence object
				// appears.
				Service.BeginGetLicense(
					asyncResult => 
			        {
			        	// Replaced by EndGetLicense's output before the callback runs; this null
			        	// itself is never passed on.
			        	TRoSolterixLicence result = null;
			        	
			            try
			            {
							// An exception here skips both OnEndRequest and the callback, leaving
							// HandleException as the only report.
							Service.EndGetLicense(asyncResult, out result );
							client.OnEndRequest("CoreService", "GetLicense");	
							
							if (callback != null)
				            {
				            	// Runs inside the try, so an exception thrown by the caller's
				            	// callback is logged under GetLicense and passed to
				            	// HandleException.
				            	callback(
				            		result );
							}
						}
						catch (Exception ex)
						{
							Console.WriteLine("!Exception in Method: GetLicense - {0}", ex.Message);
							
							// Receives the service name, operation name and exception, the same
							// three values every method in this class passes.
							client.HandleException("CoreService", "GetLicense", ex);
						}
					}, null );
			}
			catch (Exception ex)
			{
				// Catches only failures raised while BeginGetLicense starts the call; completion
				// failures are handled inside the lambda above.
				Console.WriteLine("!Exception in Method: GetLicense - {0}", ex.Message);

				client.HandleException("CoreService", "GetLicense", ex);
			}
		}
	}
}

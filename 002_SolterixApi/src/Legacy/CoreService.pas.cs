using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy
{
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_AddDeputy_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_ApplyBridgePolicies_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_AuthenticateUser_Result(bool Authenticated);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_ChangePassword_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_ConfirmLocalRecipient_Result(TRoLocalRecipient Recipient);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_DeleteBridgePolicy_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_DeleteDeputy_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_DeleteGroup_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_DeleteLocalRecipient_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_DeleteLogFile_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_DeleteUser_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_GetAccountPrincipalList_Result(TRoAuthPrincipal[] AccountPrincipalList);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_GetApplianceSettings2_Result(TRoApplianceSettings ApplianceSettings);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_GetBridgePolicyList_Result(TRoBridgePolicy[] BridgePolicyList);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_GetDeputies_Result(string[] Deputies);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_GetGroupList_Result(TRoGroup[] GroupList);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_GetGroupPolicy_Result(TRoGroupPolicy Policy);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_GetGroup_Result(TRoGroup Group);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_GetLicense_Result(TRoSolterixLicence License);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_GetLocalRecipientList_Result(TRoLocalRecipient[] LocalRecipients);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_GetLocalRecipient_Result(TRoLocalRecipient Recipient);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_GetLogFileList_Result(TRoLogFileItem[] LogFileList);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_GetRealmList_Result(TRoRealm[] RealmList);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_GetSessionUser_Result(TRoUser UserItem);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_GetUserList_Result(TRoUser[] Users);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_GetUserProfile_Result(TRoUserProfile Profile);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_GetUser_Result(TRoUser UserItem);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_GetVersion_Result(string Version);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_Ping_Result(int ConnectionState);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_RebootAppliance_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_RequestLocalRecipient_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_SaveApplianceSettings2_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_SaveLocalRecipient_Result(long RecipientID);
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_SaveUserProfile_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_SendMail_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_SetBridgePolicyPriority_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_SetPassword_Result();
	[GeneratedCode("ROSDKCMD", "11.2.0.598")]
	public delegate void CoreService_SetPrimaryAddress_Result();
}

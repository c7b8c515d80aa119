/*
 * Declares enums exchanged with the remote services, each marked [Remotable] for RemObjects SDK.
 * Every member has an explicit integer value, which fixes the number that stands for it. Some
 * enums add alias names that share a value with an earlier member.
 */
using RemObjects.SDK;
using RemObjects.SDK.Types;
using System.Reflection;

namespace Solterix.Api.Legacy
{
    #region Enums

    [Obfuscation(Exclude = true)]
    [Remotable]
    public enum TRoAcsTaskType {
        /// <summary>
        /// Values run from 0 with no gaps, so a received integer from 0 to 5 maps to a member, and
        /// any other integer still casts but to an unnamed value.
        /// </summary>
        ttSystem = 0,
        ttCopy = 1,
        ttMove = 2,
        ttDelete = 3,
        ttCategorize = 4,
        ttExport = 5
    }

    [Obfuscation(Exclude = true)]
    [Remotable]
    public enum TRoAuthPrincipalType {
        ptUser = 0,
        ptGroup = 1,
        ptAddress = 2
    }

    [Obfuscation(Exclude = true)]
    [Remotable]
    public enum TRoBridgePolicyAction {
        roBrpAllow = 0,
        roBrpProxy = 1,
        roBrpDeny = 2
    }

    [Obfuscation(Exclude = true)]
    [Remotable]
    public enum TRoCategoryIdState {
        csManual = 0,
        csSuggested = 1,
        csAccepted = 2,
        csRejected = 3,
        csAwaitingVotes = 4,
        csConflict = 5,
        csAllAcepted = 6,
        csAllRejected = 7,
        csIgnore = 8,
        /// <summary>
        /// The aliases reuse existing values; for example, sets_Suggested equals csSuggested (1)
        /// and sets_AllRejected equals csAllRejected (7), while csManual and csIgnore have no
        /// alias. Because several names share a value, ToString may yield either name, and a switch
        /// cannot list an alias and its original as separate cases.
        /// </summary>
        sets_Suggested = csSuggested, sets_Accepted = csAccepted, sets_Rejected = csRejected, sets_WaitingForVote = csAwaitingVotes,
        sets_Conflict = csConflict, sets_AllAccepted = csAllAcepted, sets_AllRejected = csAllRejected
    }

    [Obfuscation(Exclude = true)]
    [Remotable]
    public enum TRoCategoryPolicyActionType {
        paCopy = 0,
        paMove = 1,
        paDelete = 2,
        paExport = 3
    }

    [Obfuscation(Exclude = true)]
    [Remotable]
    public enum TRoCategoryPolicyTimeCriteria {
        tcCategory = 0,
        tcContainer = 1,
        tcArchived = 2
    }

    [Obfuscation(Exclude = true)]
    [Remotable]
    public enum TRoCategoryVotePolicyAction {
        cvpaNone = 0,
        cvpaReport = 1,
        cvpaMoveToCategory = 2,
        cvpaSuggestToCategory = 3,
        cvpaAccept = 4,
        cvpaReject = 5
    }

    [Obfuscation(Exclude = true)]
    [Remotable]
    public enum TRoCompareType {
        /// <summary>
        /// Only two members exist, so this enum has no equal-to comparison.
        /// </summary>
        ctGreaterThan = 0,
        ctLessThan = 1
    }

    [Obfuscation(Exclude = true)]
    [Remotable]
    public enum TRoMailEncryptionType {
        roMetNone = 0,
        roMetSMIME = 1,
        roMetPGP = 2,
        roMetMSL = 3
    }

    [Obfuscation(Exclude = true)]
    [Remotable]
    public enum TRoMailFormat {
        mfUnknown = 0,
        mfInternetMail = 1,
        mfOutlook = 2,
        mfDomino = 3
    }
  
  [Obfuscation(Exclude = true)]
  [Remotable]
  public enum TRoMailPriority {
        roMpUnknown = 0,
        roMpLow = 1,
        roMpNormal = 2,
        roMpHigh = 3
    }
    
    [Obfuscation(Exclude = true)]
    [Remotable]
  public enum TRoMailSignatureType {
        roMstNone = 0,
        roMstSMIME = 1,
        roMstPGP = 2
    }
  
    [Obfuscation(Exclude = true)]
    [Remotable]
  public enum TRoSavedQueryType {
        qtSimple = 0,
        qtAdvanced = 1,
        qtRawQuery = 2,
        /// <summary>
        /// Three names map to 2 (qtRawQuery, FullText and rqtRaw), Advanced and rqtAdvanced both
        /// equal qtAdvanced (1), and Simple equals qtSimple (0).
        /// </summary>
        Simple = qtSimple, Advanced = qtAdvanced, FullText = qtRawQuery, rqtAdvanced = qtAdvanced, rqtRaw = qtRawQuery
    }
    
    [Obfuscation(Exclude = true)]
    [Remotable]
  public enum TRoStorageType {
        stRoFileSystem = 0,
        stRoFileContainer = 1
    }

    [Obfuscation(Exclude = true)]
    [Remotable]
  public enum TRoTaskExcecutionResult {
        esUnknown = 0,
        esSucceded = 1,
        esFailed = 2,
        esSkipped = 3
    }

    [Obfuscation(Exclude = true)]
    [Remotable]
  public enum TRoTaskState {
        tssUnknown = 0,
        tssIdle = 1,
        tssRunning = 2,
        tssTerminating = 3,
        tssDisabled = 4
    }
    #endregion Enums
}

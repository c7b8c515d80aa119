/*
 * Bundles a group's policy as a RemObjects SDK complex type made of six nested rule objects plus
 * an array of deputy-group rules. Every field is itself a serializable type, so ReadComplex and
 * WriteComplex pass each one to the serializer's generic Read and Write with its exact type and
 * the Default streaming format. Each nested type then streams its own contents. RecordStrictOrder
 * picks declaration order or name-sorted order. Each setter stores the reference and calls
 * TriggerPropertyChanged, and the activator gives the SDK an empty policy to fill.
 */
using System;
using System.Xml.Serialization;
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoGroupPolicy_Activator))]
	[Obfuscation(Exclude = true)]
	public class TRoGroupPolicy : ComplexType
	{
		/// <summary>
		/// The rule objects are held by reference, and the getters hand out the stored instances. A
		/// caller that changes a returned rule therefore changes this policy without this class's
		/// TriggerPropertyChanged firing.
		/// </summary>
		private TRoGroupPolicyRuleCommon __CommonRules;
		private TRoGroupPolicyRuleSpamfinder __SpamfinderRules;
		private TRoGroupPolicyRuleSpamfinderFilterLists __SpamfinderFilterListsRules;
		private TRoGroupPolicyRuleMailDepot __MailDepotRules;
		private TRoGroupPolicyRuleMailSealer __MailSealerRules;
		private TRoGroupPolicyRuleOutlookAddIn __OutlookAddInRules;
		/// <summary>
		/// The setter stores the array reference as given, so later changes to its elements raise
		/// no notification here.
		/// </summary>
		private TRoGroupPolicyRuleDeputyGroup[] __DeputyGroups;

		public virtual TRoGroupPolicyRuleCommon CommonRules
		{
			get {
				return __CommonRules;
			}
			set
			{
				__CommonRules = value;
				TriggerPropertyChanged("CommonRules");
			}
		}

		public virtual TRoGroupPolicyRuleSpamfinder SpamfinderRules
		{
			get {
				return __SpamfinderRules;
			}
			set
			{
				__SpamfinderRules = value;
				TriggerPropertyChanged("SpamfinderRules");
			}
		}

		public virtual TRoGroupPolicyRuleSpamfinderFilterLists SpamfinderFilterListsRules
		{
			get {
				return __SpamfinderFilterListsRules;
			}
			set
			{
				__SpamfinderFilterListsRules = value;
				TriggerPropertyChanged("SpamfinderFilterListsRules");
			}
		}

		public virtual TRoGroupPolicyRuleMailDepot MailDepotRules
		{
			get {
				return __MailDepotRules;
			}
			set
			{
				__MailDepotRules = value;
				TriggerPropertyChanged("MailDepotRules");
			}
		}

		public virtual TRoGroupPolicyRuleMailSealer MailSealerRules
		{
			get {
				return __MailSealerRules;
			}
			set
			{
				__MailSealerRules = value;
				TriggerPropertyChanged("MailSealerRules");
			}
		}

		public virtual TRoGroupPolicyRuleOutlookAddIn OutlookAddInRules
		{
			get {
				return __OutlookAddInRules;
			}
			set
			{
				__OutlookAddInRules = value;
				TriggerPropertyChanged("OutlookAddInRules");
			}
		}

		public virtual TRoGroupPolicyRuleDeputyGroup[] DeputyGroups
		{
			get {
				return __DeputyGroups;
			}
			set
			{
				__DeputyGroups = value;
				TriggerPropertyChanged("DeputyGroups");
			}
		}

		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				// The cast relies on Read returning an object of the type passed as its second
				// argument. The typeof argument and the cast must name the same class.
				CommonRules = (TRoGroupPolicyRuleCommon)aSerializer.Read("CommonRules", typeof(TRoGroupPolicyRuleCommon), RemObjects.SDK.StreamingFormat.Default);
				SpamfinderRules = (TRoGroupPolicyRuleSpamfinder)aSerializer.Read("SpamfinderRules", typeof(TRoGroupPolicyRuleSpamfinder), RemObjects.SDK.StreamingFormat.Default);
				SpamfinderFilterListsRules = (TRoGroupPolicyRuleSpamfinderFilterLists)aSerializer.Read("SpamfinderFilterListsRules", typeof(TRoGroupPolicyRuleSpamfinderFilterLists), RemObjects.SDK.StreamingFormat.Default);
				MailDepotRules = (TRoGroupPolicyRuleMailDepot)aSerializer.Read("MailDepotRules", typeof(TRoGroupPolicyRuleMailDepot), RemObjects.SDK.StreamingFormat.Default);
				MailSealerRules = (TRoGroupPolicyRuleMailSealer)aSerializer.Read("MailSealerRules", typeof(TRoGroupPolicyRuleMailSealer), RemObjects.SDK.StreamingFormat.Default);
				OutlookAddInRules = (TRoGroupPolicyRuleOutlookAddIn)aSerializer.Read("OutlookAddInRules", typeof(TRoGroupPolicyRuleOutlookAddIn), RemObjects.SDK.StreamingFormat.Default);
				// The array goes through the same generic Read, and the array type
				// TRoGroupPolicyRuleDeputyGroup[] tells the serializer what it is rebuilding.
				DeputyGroups = (TRoGroupPolicyRuleDeputyGroup[])aSerializer.Read("DeputyGroups", typeof(TRoGroupPolicyRuleDeputyGroup[]), RemObjects.SDK.StreamingFormat.Default);
			}
			else
			{
				// Name-sorted order runs CommonRules, DeputyGroups, MailDepotRules,
				// MailSealerRules, OutlookAddInRules, SpamfinderFilterListsRules, then
				// SpamfinderRules. The F after Spamfinder sorts before R, which puts the filter
				// lists first. A new rule field goes into both sorted lists at its alphabetical
				// slot.
				CommonRules = (TRoGroupPolicyRuleCommon)aSerializer.Read("CommonRules", typeof(TRoGroupPolicyRuleCommon), RemObjects.SDK.StreamingFormat.Default);
				DeputyGroups = (TRoGroupPolicyRuleDeputyGroup[])aSerializer.Read("DeputyGroups", typeof(TRoGroupPolicyRuleDeputyGroup[]), RemObjects.SDK.StreamingFormat.Default);
				MailDepotRules = (TRoGroupPolicyRuleMailDepot)aSerializer.Read("MailDepotRules", typeof(TRoGroupPolicyRuleMailDepot), RemObjects.SDK.StreamingFormat.Default);
				MailSealerRules = (TRoGroupPolicyRuleMailSealer)aSerializer.Read("MailSealerRules", typeof(TRoGroupPolicyRuleMailSealer), RemObjects.SDK.StreamingFormat.Default);
				OutlookAddInRules = (TRoGroupPolicyRuleOutlookAddIn)aSerializer.Read("OutlookAddInRules", typeof(TRoGroupPolicyRuleOutlookAddIn), RemObjects.SDK.StreamingFormat.Default);
				SpamfinderFilterListsRules = (TRoGroupPolicyRuleSpamfinderFilterLists)aSerializer.Read("SpamfinderFilterListsRules", typeof(TRoGroupPolicyRuleSpamfinderFilterLists), RemObjects.SDK.StreamingFormat.Default);
				SpamfinderRules = (TRoGroupPolicyRuleSpamfinder)aSerializer.Read("SpamfinderRules", typeof(TRoGroupPolicyRuleSpamfinder), RemObjects.SDK.StreamingFormat.Default);
			}
		}

		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				// Each Write names the field's declared type and the Default format, the same pair
				// ReadComplex passes when reading that field back.
				aSerializer.Write("CommonRules", CommonRules, typeof(TRoGroupPolicyRuleCommon), RemObjects.SDK.StreamingFormat.Default);
				aSerializer.Write("SpamfinderRules", SpamfinderRules, typeof(TRoGroupPolicyRuleSpamfinder), RemObjects.SDK.StreamingFormat.Default);
				aSerializer.Write("SpamfinderFilterListsRules", SpamfinderFilterListsRules, typeof(TRoGroupPolicyRuleSpamfinderFilterLists), RemObjects.SDK.StreamingFormat.Default);
				aSerializer.Write("MailDepotRules", MailDepotRules, typeof(TRoGroupPolicyRuleMailDepot), RemObjects.SDK.StreamingFormat.Default);
				aSerializer.Write("MailSealerRules", MailSealerRules, typeof(TRoGroupPolicyRuleMailSealer), RemObjects.SDK.StreamingFormat.Default);
				aSerializer.Write("OutlookAddInRules", OutlookAddInRules, typeof(TRoGroupPolicyRuleOutlookAddIn), RemObjects.SDK.StreamingFormat.Default);
				aSerializer.Write("DeputyGroups", DeputyGroups, typeof(TRoGroupPolicyRuleDeputyGroup[]), RemObjects.SDK.StreamingFormat.Default);
			}
			else
			{
				// Keep this list in the same order as the non-strict branch of ReadComplex. Moving
				// one line here without the matching read leaves the two sides disagreeing on
				// where each rule sits.
				aSerializer.Write("CommonRules", CommonRules, typeof(TRoGroupPolicyRuleCommon), RemObjects.SDK.StreamingFormat.Default);
				aSerializer.Write("DeputyGroups", DeputyGroups, typeof(TRoGroupPolicyRuleDeputyGroup[]), RemObjects.SDK.StreamingFormat.Default);
				aSerializer.Write("MailDepotRules", MailDepotRules, typeof(TRoGroupPolicyRuleMailDepot), RemObjects.SDK.StreamingFormat.Default);
				aSerializer.Write("MailSealerRules", MailSealerRules, typeof(TRoGroupPolicyRuleMailSealer), RemObjects.SDK.StreamingFormat.Default);
				aSerializer.Write("OutlookAddInRules", OutlookAddInRules, typeof(TRoGroupPolicyRuleOutlookAddIn), RemObjects.SDK.StreamingFormat.Default);
				aSerializer.Write("SpamfinderFilterListsRules", SpamfinderFilterListsRules, typeof(TRoGroupPolicyRuleSpamfinderFilterLists), RemObjects.SDK.StreamingFormat.Default);
				aSerializer.Write("SpamfinderRules", SpamfinderRules, typeof(TRoGroupPolicyRuleSpamfinder), RemObjects.SDK.StreamingFormat.Default);
			}
		}
	}
}

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Activator]
	[Obfuscation(Exclude = true, ApplyToMembers = false)]
	public class TRoGroupPolicy_Activator : RemObjects.SDK.TypeActivator
	{
		/// <summary>
		/// Returns a policy whose seven fields are all null until ReadComplex assigns them through
		/// the setters.
		/// </summary>
		public override object CreateInstance()
		{
			return new TRoGroupPolicy();
		}
	}
}

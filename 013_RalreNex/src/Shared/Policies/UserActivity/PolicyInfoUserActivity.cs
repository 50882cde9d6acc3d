/*
 * Declares a policy info type that only passes its policy id on to PolicyInfoBase.
 */
namespace RalreNex.Shared.Policies.UserActivity
{
	public class PolicyInfoUserActivity : PolicyInfoBase
	{
		public PolicyInfoUserActivity(int policyId)
			: base(policyId)
		{
		}
	}
}

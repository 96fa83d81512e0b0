/*
 * Connector builder for Inline, taking TwoPointPositionofInline with no direction or orientation.
 */
using IXRANEX.Managed.DAFUL.Constraints;

namespace IXRANEX.Managed.DAFUL.Builder.Constraints
{
	public class InlineBBPP : Connector<Inline, PropertyInline, TwoPointPositionofInline, NoneDirection, NoneOrientation>
	{
	}
}

/*
 * Connector builder for Distance, taking TwoPointPosition with no direction or orientation.
 */
using IXRANEX.Managed.DAFUL.Constraints;

namespace IXRANEX.Managed.DAFUL.Builder.Constraints
{
	public class DistanceBBPP : Connector<Distance, PropertyDistance, TwoPointPosition, NoneDirection, NoneOrientation>
	{
	}
}

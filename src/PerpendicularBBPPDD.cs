/*
 * Connector builder for Perpendicular, taking TwoPointPosition and TwoDirection inputs, no
 * orientation.
 */
using IXRANEX.Managed.DAFUL.Constraints;

namespace IXRANEX.Managed.DAFUL.Builder.Constraints
{
	public class PerpendicularBBPPDD : Connector<Perpendicular, PropertyPerpendicular, TwoPointPosition, TwoDirection, NoneOrientation>
	{
	}
}

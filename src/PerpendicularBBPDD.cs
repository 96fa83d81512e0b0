/*
 * Connector builder for Perpendicular, taking OnePointPosition and TwoDirection inputs, no
 * orientation.
 */
using IXRANEX.Managed.DAFUL.Constraints;

namespace IXRANEX.Managed.DAFUL.Builder.Constraints
{
	public class PerpendicularBBPDD : Connector<Perpendicular, PropertyPerpendicular, OnePointPosition, TwoDirection, NoneOrientation>
	{
	}
}

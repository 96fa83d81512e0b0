/*
 * Connector builder for Orientation, taking OnePointPosition with no direction or orientation.
 */
using IXRANEX.Managed.DAFUL.Constraints;

namespace IXRANEX.Managed.DAFUL.Builder.Constraints
{
	public class OrientationBBP : Connector<Orientation, PropertyOrientation, OnePointPosition, NoneDirection, NoneOrientation>
	{
	}
}

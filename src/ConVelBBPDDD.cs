/*
 * Connector builder for Convel, taking OnePointPosition and ThreeDirection inputs.
 */
using IXRANEX.Managed.DAFUL.Constraints;

namespace IXRANEX.Managed.DAFUL.Builder.Constraints
{
	public class ConVelBBPDDD : Connector<Convel, PropertyConvel, OnePointPosition, ThreeDirection, NoneOrientation>
	{
	}
}

/*
 * Connector builder for Screw, taking OnePointPosition and OneDirection inputs.
 */
using IXRANEX.Managed.DAFUL.Constraints;

namespace IXRANEX.Managed.DAFUL.Builder.Constraints
{
	public class ScrewBBPD : Connector<Screw, PropertyScrew, OnePointPosition, OneDirection, NoneOrientation>
	{
	}
}

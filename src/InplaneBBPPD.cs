/*
 * Connector builder for Inplane, taking TwoPointPosition and OneDirection inputs.
 */
using IXRANEX.Managed.DAFUL.Constraints;

namespace IXRANEX.Managed.DAFUL.Builder.Constraints
{
	public class InplaneBBPPD : Connector<Inplane, PropertyInplane, TwoPointPosition, OneDirection, NoneOrientation>
	{
	}
}

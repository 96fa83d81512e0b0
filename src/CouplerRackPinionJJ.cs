/*
 * Uses the shared two-joint coupler step unchanged for CouplerRackPinion objects.
 */
using IXRANEX.Managed;
using IXRANEX.Managed.DAFUL;
using IXRANEX.Managed.DAFUL.Constraints;

namespace IXRANEX.Managed.DAFUL.Builder.Constraints
{
	public class CouplerRackPinionJJ : Coupler<CouplerRackPinion, PropertyCouplerRackPinion>
	{
	}
}

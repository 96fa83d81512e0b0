/*
 * Uses the shared two-joint coupler step unchanged for CouplerGear objects.
 */
using IXRANEX.Managed;
using IXRANEX.Managed.DAFUL;
using IXRANEX.Managed.DAFUL.Constraints;

namespace IXRANEX.Managed.DAFUL.Builder.Constraints
{
	public class CouplerGearJJ : Coupler<CouplerGear, PropertyCouplerGear>
	{
	}
}

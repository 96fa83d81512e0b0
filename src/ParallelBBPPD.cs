/*
 * Connector builder for Parallel, taking TwoPointPosition and OneDirection inputs.
 */
using IXRANEX.Managed.DAFUL.Constraints;

namespace IXRANEX.Managed.DAFUL.Builder.Constraints
{
	public class ParallelBBPPD : Connector<Parallel, PropertyParallel, TwoPointPosition, OneDirection, NoneOrientation>
	{
	}
}

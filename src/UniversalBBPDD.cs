/*
 * Connector builder for Universal, taking OnePointPosition and TwoDirectionUniversal inputs, no
 * orientation.
 */
using IXRANEX.Managed.DAFUL.Constraints;

namespace IXRANEX.Managed.DAFUL.Builder.Constraints
{
	public class UniversalBBPDD : Connector<Universal, PropertyUniversal, OnePointPosition, TwoDirectionUniversal, NoneOrientation>
	{
	}
}

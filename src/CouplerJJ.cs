/*
 * Builds a two-joint coupler. After the shared coupler step validates the picks and fills both
 * joint codes, it sets the joint count to two and chooses a motion type for each joint.
 */
using IXRANEX.Managed;
using IXRANEX.Managed.DAFUL.Constraints;

namespace IXRANEX.Managed.DAFUL.Builder.Constraints
{
	public class CouplerJJ : Coupler<Coupler, PropertyCoupler>
	{
		protected override bool OnPostBuild(ObjectBase obCreated, Document doc)
		{
			if (!base.OnPostBuild(obCreated, doc))
			{
				return false;
			}
			Coupler coupler = (Coupler)obCreated;
			// Set only after the base step has succeeded and assigned both joints.
			coupler.NumOfJoint = 2;
			// Each joint's motion type is ANGLE for a revolute joint (kind code 1), else DISTANCE.
			if (1 == coupler.JointType1)
			{
				coupler.Property.MotionType1 = PropertyCouplerBase.MotionType.ANGLE;
			}
			else
			{
				coupler.Property.MotionType1 = PropertyCouplerBase.MotionType.DISTANCE;
			}
			if (1 == coupler.JointType2)
			{
				coupler.Property.MotionType2 = PropertyCouplerBase.MotionType.ANGLE;
			}
			else
			{
				coupler.Property.MotionType2 = PropertyCouplerBase.MotionType.DISTANCE;
			}
			return true;
		}
	}
}

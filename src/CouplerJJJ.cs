/*
 * Builds a three-joint coupler by reusing the shared coupler step and adding a joint taken from
 * the third picked object. It first applies the mirror-side name rule across all three joints. It
 * then lets the base validate and fill joints 1 and 2. Last, it records the third joint's kind
 * code, stores that joint, sets the joint count to three and picks a motion type for each joint.
 * Parameters must hold picked objects at indexes 0 to 2.
 */
using IXRANEX.Managed;
using IXRANEX.Managed.DAFUL;
using IXRANEX.Managed.DAFUL.Constraints;
using IXRANEX.Managed.Utility;

namespace IXRANEX.Managed.DAFUL.Builder.Constraints
{
	public class CouplerJJJ : Coupler<Coupler, PropertyCoupler>
	{
		/// <summary>
		/// Third picked joint, read from Parameters[2] in the same way the base reads the first
		/// two.
		/// </summary>
		private ObjectBase CurrentJoint3
		{
			get
			{
				return ((PickedObject)Parameters[2]).Object;
			}
		}

		protected override bool OnPostBuild(ObjectBase obCreated, Document doc)
		{
			// Same mirror rule as the base, here applied to all three joints. The base checks only
			// when two joints are picked, so it does not run again on joints 1 and 2 alone.
			if (base.CurrentSymmetric != 0)
			{
				if (base.CurrentSymmetric == SymmetricType.RIGHT)
				{
					// With RIGHT, every name must lack ":R" and at least one must contain ":L", so
					// "a:L", "b", "c" passes while "a:L", "b", "c:R" fails.
					if (((INamed)CurrentJoint1).Name.Contains(":R") || ((INamed)CurrentJoint2).Name.Contains(":R") || ((INamed)CurrentJoint3).Name.Contains(":R"))
					{
						base.ErrorMessage = Resource.GetText("ID_INFORM_CouplerOnPostBuild");
						return false;
					}
					if (!((INamed)CurrentJoint1).Name.Contains(":L") && !((INamed)CurrentJoint2).Name.Contains(":L") && !((INamed)CurrentJoint3).Name.Contains(":L"))
					{
						base.ErrorMessage = Resource.GetText("ID_INFORM_CouplerOnPostBuild");
						return false;
					}
				}
				else
				{
					// Other nonzero sides swap the two markers.
					if (((INamed)CurrentJoint1).Name.Contains(":L") || ((INamed)CurrentJoint2).Name.Contains(":L") || ((INamed)CurrentJoint3).Name.Contains(":L"))
					{
						base.ErrorMessage = Resource.GetText("ID_INFORM_CouplerOnPostBuild");
						return false;
					}
					if (!((INamed)CurrentJoint1).Name.Contains(":R") && !((INamed)CurrentJoint2).Name.Contains(":R") && !((INamed)CurrentJoint3).Name.Contains(":R"))
					{
						base.ErrorMessage = Resource.GetText("ID_INFORM_CouplerOnPostBuild");
						return false;
					}
				}
			}
			if (!base.OnPostBuild(obCreated, doc))
			{
				return false;
			}
			Coupler coupler = (Coupler)obCreated;
			ICouplerComponent component3 = CurrentJoint3 as ICouplerComponent;
			// Uses the base's code table: revolute 1, prismatic 2, screw 3, otherwise 0.
			if (JointType.Revolute == component3.GetJointType())
			{
				coupler.JointType3 = 1;
			}
			else if (JointType.Prismatic == component3.GetJointType())
			{
				coupler.JointType3 = 2;
			}
			else if (JointType.Screw == component3.GetJointType())
			{
				coupler.JointType3 = 3;
			}
			else
			{
				coupler.JointType3 = 0;
			}
			// Stored only after the base step has accepted the build and set joints 1 and 2.
			coupler.Joint3 = CurrentJoint3;
			coupler.NumOfJoint = 3;
			// Motion types for all three joints follow the same kind code test as the two-joint
			// builder.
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
			if (1 == coupler.JointType3)
			{
				coupler.Property.MotionType3 = PropertyCouplerBase.MotionType.ANGLE;
			}
			else
			{
				coupler.Property.MotionType3 = PropertyCouplerBase.MotionType.DISTANCE;
			}
			return true;
		}
	}
}

/*
 * Finishes a coupler after the base builder creates it, using the first two picked objects as its
 * joints. It rejects picks whose names clash with the current mirror side. It then records each
 * joint's kind as an integer code and stores both joints on the coupler. Parameters must hold
 * PickedObject entries at indexes 0 and 1 before OnPostBuild runs. The JJ and JJJ builders call
 * this step and then read the codes it sets.
 */
using System;
using System.Xml.Serialization;
using IXRANEX.Managed;
using IXRANEX.Managed.DAFUL;
using IXRANEX.Managed.DAFUL.Constraints;
using IXRANEX.Managed.Utility;

namespace IXRANEX.Managed.DAFUL.Builder.Constraints
{
	public class Coupler<T, TProp> : BuilderNamed<T> where T : CouplerBase<TProp>, new() where TProp : Property, new()
	{
		/// <summary>
		/// First picked joint; a Parameters[0] that is not a PickedObject makes the cast throw
		/// InvalidCastException.
		/// </summary>
		[XmlIgnore]
		protected ObjectBase CurrentJoint1
		{
			get
			{
				return ((PickedObject)Parameters[0]).Object;
			}
		}

		[XmlIgnore]
		protected ObjectBase CurrentJoint2
		{
			get
			{
				return ((PickedObject)Parameters[1]).Object;
			}
		}

		protected override bool OnPostBuild(ObjectBase obCreated, Document doc)
		{
			// The mirror check runs before base.OnPostBuild, so a rejected pick never reaches the
			// base build. It covers two picked joints; a three-joint builder checks all three itself.
			if (base.CurrentSymmetric != 0 && Parameters.Count == 2)
			{
				// With RIGHT, no joint may contain ":R" and at least one must contain ":L", so
				// "a:L" with "b" passes but "a:L" with "b:R" fails.
				if (base.CurrentSymmetric == SymmetricType.RIGHT)
				{
					if (((INamed)CurrentJoint1).Name.Contains(":R") || ((INamed)CurrentJoint2).Name.Contains(":R"))
					{
						base.ErrorMessage = Resource.GetText("ID_INFORM_CouplerOnPostBuild");
						return false;
					}
					if (!((INamed)CurrentJoint1).Name.Contains(":L") && !((INamed)CurrentJoint2).Name.Contains(":L"))
					{
						base.ErrorMessage = Resource.GetText("ID_INFORM_CouplerOnPostBuild");
						return false;
					}
				}
				else
				{
					// Any other nonzero side reverses the markers: no ":L", and at least one ":R".
					if (((INamed)CurrentJoint1).Name.Contains(":L") || ((INamed)CurrentJoint2).Name.Contains(":L"))
					{
						base.ErrorMessage = Resource.GetText("ID_INFORM_CouplerOnPostBuild");
						return false;
					}
					if (!((INamed)CurrentJoint1).Name.Contains(":R") && !((INamed)CurrentJoint2).Name.Contains(":R"))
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
			CouplerBase<TProp> couplerBase = (CouplerBase<TProp>)obCreated;
			ICouplerComponent component1 = CurrentJoint1 as ICouplerComponent;
			// Kind codes are revolute 1, prismatic 2, screw 3, and 0 for anything else.
			if (JointType.Revolute == component1.GetJointType())
			{
				couplerBase.JointType1 = 1;
			}
			else if (JointType.Prismatic == component1.GetJointType())
			{
				couplerBase.JointType1 = 2;
			}
			else if (JointType.Screw == component1.GetJointType())
			{
				couplerBase.JointType1 = 3;
			}
			else
			{
				couplerBase.JointType1 = 0;
			}
			ICouplerComponent component2 = CurrentJoint2 as ICouplerComponent;
			if (JointType.Revolute == component2.GetJointType())
			{
				couplerBase.JointType2 = 1;
			}
			else if (JointType.Prismatic == component2.GetJointType())
			{
				couplerBase.JointType2 = 2;
			}
			else if (JointType.Screw == component2.GetJointType())
			{
				couplerBase.JointType2 = 3;
			}
			else
			{
				couplerBase.JointType2 = 0;
			}
			// Every failure returns before this point, so a rejected build leaves the joint fields
			// unset.
			couplerBase.Joint1 = CurrentJoint1;
			couplerBase.Joint2 = CurrentJoint2;
			return true;
		}
	}
}

/*
 * Checks the coupler builders through Build. A success must add exactly the built coupler to the
 * document and keep the picked joints in pick order. A refusal must return null, set ErrorMessage
 * and add nothing. NewJoint supplies the name that the mirror rows test and the kind behind the
 * expected codes.
 */
using IXRANEX.Managed;
using IXRANEX.Managed.DAFUL.Builder.Constraints;
using IXRANEX.Managed.DAFUL.Constraints;
using Xunit;

namespace Constraints.Tests
{
	/// <summary>
	/// The coupler builders, run from Build as the host runs them.
	/// </summary>
	public class CouplerTests
	{
		private static Joint NewJoint(string name, JointType type)
		{
			return new Joint { Name = name, Type = type };
		}

		[Fact]
		public void CouplerJJ_TiesTwoJoints()
		{
			Joint pinion = NewJoint("Pinion", JointType.Revolute);
			Joint rack = NewJoint("Rack", JointType.Prismatic);
			CouplerJJ builder = new CouplerJJ { Name = "Coupler1" };
			builder.Parameters.Add(new PickedObject { Object = pinion });
			builder.Parameters.Add(new PickedObject { Object = rack });
			Document doc = new Document();

			Coupler coupler = builder.Build(doc);

			Assert.Equal(new ObjectBase[] { coupler }, doc.Objects);
			Assert.Equal("Coupler1", coupler.Name);
			Assert.Same(pinion, coupler.Joint1);
			Assert.Same(rack, coupler.Joint2);
			// The expected kind codes are one more than the JointType value: Revolute (0) gives 1
			// and Prismatic (1) gives 2.
			Assert.Equal(1, coupler.JointType1);
			Assert.Equal(2, coupler.JointType2);
			Assert.Equal(2, coupler.NumOfJoint);
			// The expected motion follows the joint kind: ANGLE for the revolute pinion and
			// DISTANCE for the prismatic rack.
			Assert.Equal(PropertyCouplerBase.MotionType.ANGLE, coupler.Property.MotionType1);
			Assert.Equal(PropertyCouplerBase.MotionType.DISTANCE, coupler.Property.MotionType2);
		}

		[Fact]
		public void CouplerJJJ_TiesThreeJoints()
		{
			Joint screw = NewJoint("Screw", JointType.Screw);
			CouplerJJJ builder = new CouplerJJJ();
			builder.Parameters.Add(new PickedObject { Object = NewJoint("Pinion", JointType.Revolute) });
			builder.Parameters.Add(new PickedObject { Object = NewJoint("Rack", JointType.Prismatic) });
			builder.Parameters.Add(new PickedObject { Object = screw });
			Document doc = new Document();

			Coupler coupler = builder.Build(doc);

			Assert.Equal(new ObjectBase[] { coupler }, doc.Objects);
			Assert.Equal(new int[] { 1, 2, 3 }, new int[] { coupler.JointType1, coupler.JointType2, coupler.JointType3 });
			Assert.Same(screw, coupler.Joint3);
			Assert.Equal(3, coupler.NumOfJoint);
			// The screw joint's expected code is 3 (Screw is 2, plus one), and its motion is
			// DISTANCE, the same as the prismatic rack's.
			Assert.Equal(new PropertyCouplerBase.MotionType[] { PropertyCouplerBase.MotionType.ANGLE, PropertyCouplerBase.MotionType.DISTANCE, PropertyCouplerBase.MotionType.DISTANCE }, new PropertyCouplerBase.MotionType[] { coupler.Property.MotionType1, coupler.Property.MotionType2, coupler.Property.MotionType3 });
		}

		[Theory]
		[InlineData(typeof(CouplerCableJJ))]
		[InlineData(typeof(CouplerGearJJ))]
		[InlineData(typeof(CouplerRackPinionJJ))]
		public void TypedCoupler_TiesTwoJoints(System.Type builderType)
		{
			Joint pinion = NewJoint("Pinion", JointType.Revolute);
			Joint rack = NewJoint("Rack", JointType.Prismatic);
			dynamic builder = System.Activator.CreateInstance(builderType);
			builder.Parameters.Add(new PickedObject { Object = pinion });
			builder.Parameters.Add(new PickedObject { Object = rack });
			Document doc = new Document();

			dynamic coupler = builder.Build(doc);

			Assert.Equal(new ObjectBase[] { coupler }, doc.Objects);
			Assert.Same(pinion, coupler.Joint1);
			Assert.Same(rack, coupler.Joint2);
			Assert.Equal(1, (int)coupler.JointType1);
			Assert.Equal(2, (int)coupler.JointType2);
		}

		/// <summary>
		/// In these rows, a RIGHT build succeeds only when some name carries ':L' and none carries
		/// ':R'. Plain 'A','B' is refused. The LEFT rows mirror this with ':L' and ':R' swapped,
		/// and the three-name rows show that the third joint's name counts too.
		/// </summary>
		[Theory]
		[InlineData(SymmetricType.RIGHT, true, "A:L", "B")]
		[InlineData(SymmetricType.RIGHT, false, "A:L", "B:R")]
		[InlineData(SymmetricType.RIGHT, false, "A", "B")]
		[InlineData(SymmetricType.LEFT, true, "A", "B:R")]
		[InlineData(SymmetricType.LEFT, false, "A:L", "B:R")]
		[InlineData(SymmetricType.LEFT, false, "A", "B")]
		[InlineData(SymmetricType.RIGHT, true, "A", "B", "C:L")]
		[InlineData(SymmetricType.LEFT, true, "A", "B", "C:R")]
		[InlineData(SymmetricType.RIGHT, false, "A", "B", "C:R")]
		public void MirrorRule_AcceptsOrRefusesJointNames(SymmetricType side, bool built, params string[] names)
		{
			// Both builders derive from Coupler<Coupler, PropertyCoupler>, so one variable can
			// hold either; three names select the three-joint builder.
			Coupler<Coupler, PropertyCoupler> builder = names.Length == 3 ? new CouplerJJJ() : new CouplerJJ();
			builder.CurrentSymmetric = side;
			foreach (string name in names)
			{
				// All joints are revolute, so only their names decide the outcome.
				builder.Parameters.Add(new PickedObject { Object = NewJoint(name, JointType.Revolute) });
			}
			Document doc = new Document();

			Coupler coupler = builder.Build(doc);

			if (built)
			{
				Assert.Equal(new ObjectBase[] { coupler }, doc.Objects);
			}
			else
			{
				Assert.Null(coupler);
				// The expected message is the text id itself, because Resource.GetText returns the
				// id it is given.
				Assert.Equal("ID_INFORM_CouplerOnPostBuild", builder.ErrorMessage);
				Assert.Empty(doc.Objects);
			}
		}
	}
}

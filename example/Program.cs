/*
 * Builds a few couplers and one screw joint into a single document and prints each result. Run
 * adds the joints as picks and calls Build, and it prints the builder's ErrorMessage when Build
 * returns null. PrintCoupler takes Run's result and returns early on null, so a refused build
 * shows only its refusal line.
 */
using System;
using System.Numerics;
using IXRANEX.Managed;
using IXRANEX.Managed.DAFUL.Builder;
using IXRANEX.Managed.DAFUL.Builder.Constraints;
using IXRANEX.Managed.DAFUL.Constraints;

namespace Constraints.Example
{
	/// <summary>
	/// Plays the host's part: makes the picks, runs the real builders into one document and prints
	/// what each built or why it refused.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			Document doc = new Document();
			Joint pinion = new Joint { Name = "Pinion", Type = JointType.Revolute };
			Joint rack = new Joint { Name = "Rack", Type = JointType.Prismatic };
			Joint lead = new Joint { Name = "Lead", Type = JointType.Screw };

			PrintCoupler(Run(new CouplerJJ { Name = "Coupler1" }, doc, pinion, rack));
			PrintCoupler(Run(new CouplerJJJ { Name = "Coupler2" }, doc, pinion, rack, lead));
			PrintCoupler(Run(new CouplerCableJJ { Name = "Cable1" }, doc, pinion, rack));
			PrintCoupler(Run(new CouplerGearJJ { Name = "Gear1" }, doc, pinion, lead));
			PrintCoupler(Run(new CouplerRackPinionJJ { Name = "RackPinion1" }, doc, pinion, rack));
			// A mirror mistake: on the RIGHT side no joint name may carry ":R".
			Joint mirrored = new Joint { Name = "Pinion:R", Type = JointType.Revolute };
			// This is expected to be refused, like the coupler tests' RIGHT rows that carry a ':R'
			// name, so Run prints the refusal and PrintCoupler gets null.
			PrintCoupler(Run(new CouplerJJ { Name = "Coupler3", CurrentSymmetric = SymmetricType.RIGHT }, doc, mirrored, rack));

			// The parameters follow the order Connector.OnPostBuild reads them in: the two body
			// picks at 0 and 1, then this builder's one point, then its one direction.
			ScrewBBPD screwBuilder = new ScrewBBPD { Name = "Screw1" };
			screwBuilder.Parameters.Add(new PickedObject { Object = new Body { Name = "Ground" } });
			screwBuilder.Parameters.Add(new PickedObject { Object = new Body { Name = "Nut" } });
			screwBuilder.Parameters.Add(new Vector3(0, 0, 10));
			screwBuilder.Parameters.Add(new Vector3(0, 0, 1));
			Screw screw = screwBuilder.Build(doc);
			Console.WriteLine("{0}: bodies {1}, {2}; points {3}; directions {4}", screw.Name, ((Body)screw.BaseBody).Name, ((Body)screw.ActionBody).Name, string.Join(" ", screw.Positions), string.Join(" ", screw.Directions));

			// This counts only successful builds, because Build adds to the document only after
			// OnPostBuild returns true.
			Console.WriteLine("{0} entities in the document", doc.Objects.Count);
		}

		/// <summary>
		/// The joints are added as picks in argument order, so the first joint fills the coupler's
		/// first slot. On refusal Build returns null and leaves the document untouched.
		/// </summary>
		private static T Run<T>(BuilderNamed<T> builder, Document doc, params Joint[] joints) where T : ObjectBase, new()
		{
			foreach (Joint joint in joints)
			{
				builder.Parameters.Add(new PickedObject { Object = joint });
			}
			T built = builder.Build(doc);
			if (built == null)
			{
				Console.WriteLine("{0}: refused, {1}", builder.Name, builder.ErrorMessage);
			}
			return built;
		}

		/// <summary>
		/// This accepts null so it can take Run's result directly. The third joint is printed only
		/// when NumOfJoint reports three joints.
		/// </summary>
		private static void PrintCoupler<TProp>(CouplerBase<TProp> coupler) where TProp : Property, new()
		{
			if (coupler == null)
			{
				return;
			}
			Console.WriteLine("{0} ({1}): joints {2} [{3}], {4} [{5}]", coupler.Name, coupler.GetType().Name, ((Joint)coupler.Joint1).Name, coupler.JointType1, ((Joint)coupler.Joint2).Name, coupler.JointType2);
			if (coupler is Coupler general)
			{
				Console.WriteLine("  {0} joints; motion {1} {2}", general.NumOfJoint, general.Property.MotionType1, general.Property.MotionType2);
				if (general.NumOfJoint == 3)
				{
					Console.WriteLine("  third joint {0} [{1}]; motion {2}", ((Joint)general.Joint3).Name, general.JointType3, general.Property.MotionType3);
				}
			}
		}
	}
}

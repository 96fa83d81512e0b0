/*
 * Checks that each connector builder adds exactly one entity to the document. It also checks that
 * the entity keeps the two body picks as base and action body in pick order, and that it holds the
 * points and directions in the order they were added. Each row gives how many points and
 * directions that builder takes.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using IXRANEX.Managed;
using IXRANEX.Managed.DAFUL.Builder.Constraints;
using Xunit;

namespace Constraints.Tests
{
	/// <summary>
	/// The connector builders, run from Build as the host runs them.
	/// </summary>
	public class ConnectorTests
	{
		[Theory]
		[InlineData(typeof(ConVelBBPDDD), 1, 3)]
		[InlineData(typeof(DistanceBBPP), 2, 0)]
		[InlineData(typeof(InlineBBPP), 2, 0)]
		[InlineData(typeof(InplaneBBPPD), 2, 1)]
		[InlineData(typeof(OrientationBBP), 1, 0)]
		[InlineData(typeof(ParallelBBPPD), 2, 1)]
		[InlineData(typeof(PerpendicularBBPDD), 1, 2)]
		[InlineData(typeof(PerpendicularBBPPDD), 2, 2)]
		[InlineData(typeof(ScrewBBPD), 1, 1)]
		[InlineData(typeof(UniversalBBPDD), 1, 2)]
		[InlineData(typeof(UniversalBBPDDDD), 1, 4)]
		public void Connector_JoinsTwoBodiesWithItsPicks(Type builderType, int pointCount, int directionCount)
		{
			Body ground = new Body { Name = "Ground" };
			Body part = new Body { Name = "Part" };
			List<Vector3> points = new List<Vector3>();
			List<Vector3> directions = new List<Vector3>();
			// dynamic lets one test drive builders of different generic types, because the calls
			// bind at run time.
			dynamic builder = Activator.CreateInstance(builderType);
			builder.Parameters.Add(new PickedObject { Object = ground });
			builder.Parameters.Add(new PickedObject { Object = part });
			for (int i = 0; i < pointCount; i++)
			{
				// Points (x = i) and directions (z = i + 1) get distinct values, so a swap or
				// shift in Connector.OnPostBuild's index walk fails the sequence checks.
				points.Add(new Vector3(i, 1, 2));
				builder.Parameters.Add(points[i]);
			}
			for (int i = 0; i < directionCount; i++)
			{
				directions.Add(new Vector3(0, 0, i + 1));
				builder.Parameters.Add(directions[i]);
			}
			Document doc = new Document();

			dynamic joint = builder.Build(doc);

			Assert.Equal(new ObjectBase[] { joint }, doc.Objects);
			Assert.Same(ground, joint.BaseBody);
			Assert.Same(part, joint.ActionBody);
			Assert.Equal(points, joint.Positions);
			Assert.Equal(directions, joint.Directions);
		}
	}
}

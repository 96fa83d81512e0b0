using System.Numerics;
using IXRANEX.Managed;
using IXRANEX.Managed.DAFUL.Constraints;

namespace IXRANEX.Managed.DAFUL.Builder.Constraints
{
	/// <summary>
	/// Base builder for joints between two bodies; the body picks sit at Parameters 0 and 1,
	/// followed by the points that TPosition takes and the directions that TDirection takes.
	/// </summary>
	public class Connector<T, TProp, TPosition, TDirection, TOrientation> : BuilderNamed<T> where T : ConnectorBase<TProp>, new() where TProp : Property, new() where TPosition : DefinitionBase, new() where TDirection : DefinitionBase, new()
	{
		protected override bool OnPostBuild(ObjectBase obCreated, Document doc)
		{
			if (!base.OnPostBuild(obCreated, doc))
			{
				return false;
			}
			ConnectorBase<TProp> connector = (ConnectorBase<TProp>)obCreated;
			connector.BaseBody = ((PickedObject)Parameters[0]).Object;
			connector.ActionBody = ((PickedObject)Parameters[1]).Object;
			int index = 2;
			// Points come first, then directions; TOrientation is NoneOrientation, so nothing
			// follows them.
			for (int i = 0; i < new TPosition().Count; i++)
			{
				connector.Positions.Add((Vector3)Parameters[index++]);
			}
			for (int i = 0; i < new TDirection().Count; i++)
			{
				connector.Directions.Add((Vector3)Parameters[index++]);
			}
			return true;
		}
	}
}

// A plain stand-in for the host modelling program's managed API, which cannot be had here.
// It holds only the members that the builders in src/ call; the host itself is not rebuilt.
using System.Collections.Generic;
using System.Numerics;

namespace IXRANEX.Managed
{
	/// <summary>
	/// Any object of the document.
	/// </summary>
	public class ObjectBase
	{
	}

	/// <summary>
	/// An object that carries a name.
	/// </summary>
	public interface INamed
	{
		string Name { get; set; }
	}

	/// <summary>
	/// The settings of an entity.
	/// </summary>
	public class Property
	{
	}

	/// <summary>
	/// A named object of the document with its settings.
	/// </summary>
	public class Entity<TProp> : ObjectBase, INamed where TProp : Property, new()
	{
		public string Name { get; set; }

		public TProp Property { get; set; } = new TProp();
	}

	/// <summary>
	/// One pick of the user: the object that was picked.
	/// </summary>
	public class PickedObject
	{
		public ObjectBase Object { get; set; }
	}

	/// <summary>
	/// The model that the builders add their entities to.
	/// </summary>
	public class Document
	{
		public List<ObjectBase> Objects { get; } = new List<ObjectBase>();
	}

	/// <summary>
	/// A body of the model, as the picks hold it.
	/// </summary>
	public class Body : Entity<Property>
	{
	}

	/// <summary>
	/// The side of the model that a build works on.
	/// </summary>
	public enum SymmetricType
	{
		NONE,
		LEFT,
		RIGHT
	}
}

namespace IXRANEX.Managed.Utility
{
	/// <summary>
	/// The host's text table, not rebuilt: a text is looked up by its id, and the id is returned.
	/// </summary>
	public static class Resource
	{
		public static string GetText(string id)
		{
			return id;
		}
	}
}

namespace IXRANEX.Managed.DAFUL.Builder
{
	/// <summary>
	/// A builder that makes one named entity of type T from the user's picks.
	/// </summary>
	public class BuilderNamed<T> where T : ObjectBase, new()
	{
		public string Name { get; set; }

		public List<object> Parameters { get; } = new List<object>();

		public SymmetricType CurrentSymmetric { get; set; }

		public string ErrorMessage { get; set; }

		public T Build(Document doc)
		{
			T created = new T();
			if (!OnPostBuild(created, doc))
			{
				return null;
			}
			doc.Objects.Add(created);
			return created;
		}

		protected virtual bool OnPostBuild(ObjectBase obCreated, Document doc)
		{
			((INamed)obCreated).Name = Name;
			return true;
		}
	}

	/// <summary>
	/// What a connector reads from the picks: how many picks it takes.
	/// </summary>
	public class DefinitionBase
	{
		protected DefinitionBase(int count)
		{
			Count = count;
		}

		public int Count { get; }
	}

	/// <summary>
	/// One picked point.
	/// </summary>
	public class OnePointPosition : DefinitionBase
	{
		public OnePointPosition() : base(1)
		{
		}
	}

	/// <summary>
	/// Two picked points.
	/// </summary>
	public class TwoPointPosition : DefinitionBase
	{
		public TwoPointPosition() : base(2)
		{
		}
	}

	/// <summary>
	/// Two picked points of an inline constraint.
	/// </summary>
	public class TwoPointPositionofInline : DefinitionBase
	{
		public TwoPointPositionofInline() : base(2)
		{
		}
	}

	/// <summary>
	/// No picked direction.
	/// </summary>
	public class NoneDirection : DefinitionBase
	{
		public NoneDirection() : base(0)
		{
		}
	}

	/// <summary>
	/// One picked direction.
	/// </summary>
	public class OneDirection : DefinitionBase
	{
		public OneDirection() : base(1)
		{
		}
	}

	/// <summary>
	/// Two picked directions.
	/// </summary>
	public class TwoDirection : DefinitionBase
	{
		public TwoDirection() : base(2)
		{
		}
	}

	/// <summary>
	/// Two picked directions of a universal joint.
	/// </summary>
	public class TwoDirectionUniversal : DefinitionBase
	{
		public TwoDirectionUniversal() : base(2)
		{
		}
	}

	/// <summary>
	/// Three picked directions.
	/// </summary>
	public class ThreeDirection : DefinitionBase
	{
		public ThreeDirection() : base(3)
		{
		}
	}

	/// <summary>
	/// Four picked directions.
	/// </summary>
	public class FourDirection : DefinitionBase
	{
		public FourDirection() : base(4)
		{
		}
	}

	/// <summary>
	/// No picked orientation.
	/// </summary>
	public class NoneOrientation : DefinitionBase
	{
		public NoneOrientation() : base(0)
		{
		}
	}
}

namespace IXRANEX.Managed.DAFUL.Constraints
{
	/// <summary>
	/// The kinds of joint that a coupler can tie.
	/// </summary>
	public enum JointType
	{
		Revolute,
		Prismatic,
		Screw
	}

	/// <summary>
	/// A joint that a coupler can pick.
	/// </summary>
	public interface ICouplerComponent
	{
		JointType GetJointType();
	}

	/// <summary>
	/// The host's revolute, prismatic and screw joints that couplers pick.
	/// </summary>
	public class Joint : Entity<Property>, ICouplerComponent
	{
		public JointType Type { get; set; }

		public JointType GetJointType()
		{
			return Type;
		}
	}

	/// <summary>
	/// The motion types of the first two joints of a coupler.
	/// </summary>
	public class PropertyCouplerBase : Property
	{
		public enum MotionType
		{
			ANGLE,
			DISTANCE
		}

		public MotionType MotionType1 { get; set; }

		public MotionType MotionType2 { get; set; }
	}

	/// <summary>
	/// The motion types of a coupler of up to three joints.
	/// </summary>
	public class PropertyCoupler : PropertyCouplerBase
	{
		public MotionType MotionType3 { get; set; }
	}

	/// <summary>
	/// A coupler's first two joints and their kind codes.
	/// </summary>
	public class CouplerBase<TProp> : Entity<TProp> where TProp : Property, new()
	{
		public int JointType1 { get; set; }

		public int JointType2 { get; set; }

		public ObjectBase Joint1 { get; set; }

		public ObjectBase Joint2 { get; set; }
	}

	/// <summary>
	/// A coupler of two or three joints.
	/// </summary>
	public class Coupler : CouplerBase<PropertyCoupler>
	{
		public int NumOfJoint { get; set; }

		public int JointType3 { get; set; }

		public ObjectBase Joint3 { get; set; }
	}

	/// <summary>
	/// The settings of a cable coupler.
	/// </summary>
	public class PropertyCouplerCable : Property
	{
	}

	/// <summary>
	/// A cable coupler of two joints.
	/// </summary>
	public class CouplerCable : CouplerBase<PropertyCouplerCable>
	{
	}

	/// <summary>
	/// The settings of a gear coupler.
	/// </summary>
	public class PropertyCouplerGear : Property
	{
	}

	/// <summary>
	/// A gear coupler of two joints.
	/// </summary>
	public class CouplerGear : CouplerBase<PropertyCouplerGear>
	{
	}

	/// <summary>
	/// The settings of a rack and pinion coupler.
	/// </summary>
	public class PropertyCouplerRackPinion : Property
	{
	}

	/// <summary>
	/// A rack and pinion coupler of two joints.
	/// </summary>
	public class CouplerRackPinion : CouplerBase<PropertyCouplerRackPinion>
	{
	}

	/// <summary>
	/// A joint between two bodies, with the points and directions that define it.
	/// </summary>
	public class ConnectorBase<TProp> : Entity<TProp> where TProp : Property, new()
	{
		public ObjectBase BaseBody { get; set; }

		public ObjectBase ActionBody { get; set; }

		public List<Vector3> Positions { get; } = new List<Vector3>();

		public List<Vector3> Directions { get; } = new List<Vector3>();
	}

	/// <summary>
	/// The settings of a constant velocity joint.
	/// </summary>
	public class PropertyConvel : Property
	{
	}

	/// <summary>
	/// A constant velocity joint between two bodies.
	/// </summary>
	public class Convel : ConnectorBase<PropertyConvel>
	{
	}

	/// <summary>
	/// The settings of a distance constraint.
	/// </summary>
	public class PropertyDistance : Property
	{
	}

	/// <summary>
	/// A distance constraint between two bodies.
	/// </summary>
	public class Distance : ConnectorBase<PropertyDistance>
	{
	}

	/// <summary>
	/// The settings of a inline constraint.
	/// </summary>
	public class PropertyInline : Property
	{
	}

	/// <summary>
	/// A inline constraint between two bodies.
	/// </summary>
	public class Inline : ConnectorBase<PropertyInline>
	{
	}

	/// <summary>
	/// The settings of a inplane constraint.
	/// </summary>
	public class PropertyInplane : Property
	{
	}

	/// <summary>
	/// A inplane constraint between two bodies.
	/// </summary>
	public class Inplane : ConnectorBase<PropertyInplane>
	{
	}

	/// <summary>
	/// The settings of a orientation constraint.
	/// </summary>
	public class PropertyOrientation : Property
	{
	}

	/// <summary>
	/// A orientation constraint between two bodies.
	/// </summary>
	public class Orientation : ConnectorBase<PropertyOrientation>
	{
	}

	/// <summary>
	/// The settings of a parallel constraint.
	/// </summary>
	public class PropertyParallel : Property
	{
	}

	/// <summary>
	/// A parallel constraint between two bodies.
	/// </summary>
	public class Parallel : ConnectorBase<PropertyParallel>
	{
	}

	/// <summary>
	/// The settings of a perpendicular constraint.
	/// </summary>
	public class PropertyPerpendicular : Property
	{
	}

	/// <summary>
	/// A perpendicular constraint between two bodies.
	/// </summary>
	public class Perpendicular : ConnectorBase<PropertyPerpendicular>
	{
	}

	/// <summary>
	/// The settings of a screw joint.
	/// </summary>
	public class PropertyScrew : Property
	{
	}

	/// <summary>
	/// A screw joint between two bodies.
	/// </summary>
	public class Screw : ConnectorBase<PropertyScrew>
	{
	}

	/// <summary>
	/// The settings of a universal joint.
	/// </summary>
	public class PropertyUniversal : Property
	{
	}

	/// <summary>
	/// A universal joint between two bodies.
	/// </summary>
	public class Universal : ConnectorBase<PropertyUniversal>
	{
	}
}

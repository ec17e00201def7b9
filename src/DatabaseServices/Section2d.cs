using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// A 2d section: its vertices, hatch regions and segment groups, each read through a live
	/// collection over the native section.
	/// </summary>
	[Wrapper("Aec2dSection")]
	public class Section2d : Autodesk.AutoCAD.DatabaseServices.DBObject
	{
		internal unsafe Aec2dSection* GetImpObj()
		{
			Aec2dSection* result = (Aec2dSection*)UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return result;
		}

		protected internal Section2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public SectionVertexCollection Vertices => new SectionVertexCollection(this);

		public Section2dHatchRegionCollection HatchRegions => new Section2dHatchRegionCollection(this);

		public Section2dSegmentGroupCollection SegmentGroups => new Section2dSegmentGroupCollection(this);

		/// <summary>The segments of all the groups; they can be counted, not read one by one.</summary>
		public SectionSegmentCollection Segments => new SectionSegmentCollection(this);
	}

	/// <summary>
	/// The style of 2d sections: its linework components and rules.
	/// </summary>
	[Wrapper("Aec2dSectionStyle")]
	public class Section2dStyle : DictionaryRecord
	{
		internal unsafe Aec2dSectionStyle* GetImpObj()
		{
			return (Aec2dSectionStyle*)base.GetImpObj();
		}

		protected internal Section2dStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public LineWorkComponentCollection LineWorkComponents => new LineWorkComponentCollection(this);

		public LineWorkRuleCollection LineWorkRules => new LineWorkRuleCollection(this);
	}

	/// <summary>
	/// Which of a segment group's three segment lists a SectionSegmentCollection shows.
	/// </summary>
	public enum SegmentType
	{
		SectionSegments = 0,
		SectionHatching = 1,
		SectionCutSegments = 2
	}

	/// <summary>
	/// One group of a 2d section's segments: plain, hatching and cut segments.
	/// </summary>
	[Wrapper("Aec2dSectionSegmentGroup")]
	public class Section2dSegmentGroup : ImpObject
	{
		internal unsafe Aec2dSectionSegmentGroup* GetImpObj()
		{
			return (Aec2dSectionSegmentGroup*)base.GetImpObj();
		}

		protected internal Section2dSegmentGroup(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public SectionSegmentCollection Segments => new SectionSegmentCollection(this, SegmentType.SectionSegments);

		public SectionSegmentCollection HatchingSegments => new SectionSegmentCollection(this, SegmentType.SectionHatching);

		public SectionSegmentCollection CutSegments => new SectionSegmentCollection(this, SegmentType.SectionCutSegments);
	}

	[Wrapper("Aec2dSectionHatchRegion")]
	public class Section2dHatchRegion : ImpObject
	{
		internal unsafe Aec2dSectionHatchRegion* GetImpObj()
		{
			return (Aec2dSectionHatchRegion*)base.GetImpObj();
		}

		protected internal Section2dHatchRegion(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

	[Wrapper("AecSectionSegment")]
	public class SectionSegment : ImpObject
	{
		protected internal SectionSegment(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

	[Wrapper("AecSectionVertex")]
	public class SectionVertex : ImpObject
	{
		protected internal SectionVertex(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

	[Wrapper("AecLineWorkComponent")]
	public class LineWorkComponent : ImpObject
	{
		internal unsafe AecLineWorkComponent* GetImpObj()
		{
			return (AecLineWorkComponent*)base.GetImpObj();
		}

		protected internal LineWorkComponent(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

	[Wrapper("AecLineWorkRule")]
	public class LineWorkRule : ImpObject
	{
		internal unsafe AecLineWorkRule* GetImpObj()
		{
			return (AecLineWorkRule*)base.GetImpObj();
		}

		protected internal LineWorkRule(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}

using System;
using System.Collections.Specialized;
using Autodesk.AutoCAD.Runtime;
using HostDb = Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>
	/// A tree of AEC objects, an item of an ImpTreeCollection.
	/// </summary>
	[Wrapper("AecImpTree")]
	public class ImpTree : ImpObject
	{
		internal unsafe AecImpTree* GetImpObj()
		{
			return (AecImpTree*)base.GetImpObj();
		}

		protected internal ImpTree(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

	/// <summary>
	/// A left string (the key) with its right string.
	/// </summary>
	public class StringPair
	{
		public StringPair(string left, string right)
		{
			Left = left;
			Right = right;
		}

		public string Left { get; }

		public string Right { get; }
	}

	/// <summary>
	/// A rule of a display theme, an item of a DisplayThemeRuleCollection.
	/// </summary>
	public abstract class DisplayThemeRuleBase
	{
	}

	/// <summary>
	/// A component of a display theme, an item of a DisplayThemeComponentCollection.
	/// </summary>
	public abstract class DisplayThemeComponentBase
	{
	}

	/// <summary>The storage behind an ImpTreeCollection.</summary>
	public interface IImpTreeOperation
	{
		int Add(ImpTree value);
		ImpTree GetAt(int index);
		int GetCount();
		void Insert(int index, ImpTree value);
		void RemoveAt(int index);
		void RemoveAll();
	}

	/// <summary>The storage behind an ExtendedStringCollection.</summary>
	public interface IStringOperation
	{
		int Add(string value);
		void AddBatch(StringCollection stringList);
		bool Contains(string value);
		string GetAt(int index);
		int GetCount();
		int IndexOf(string value);
		void Insert(int index, string value);
		void Remove(string value);
		void RemoveAll();
		void RemoveAt(int index);
		void SetAt(int index, string value);
	}

	/// <summary>The storage behind a StringPairCollection; pairs are keyed by their left string.</summary>
	public interface IStringPairOperation
	{
		int Add(StringPair value);
		bool Contains(string strLeft);
		string Get(string strLeft);
		StringPair GetAt(int index);
		int GetCount();
		int IndexOf(StringPair value);
		void Insert(int index, StringPair value);
		void Remove(string strLeft);
		void RemoveAll();
		void RemoveAt(int index);
		void SetAt(int index, StringPair value);
	}

	/// <summary>The storage behind a DisplayThemeRuleCollection.</summary>
	public interface IDisplayThemeRuleOperation
	{
		int Add(DisplayThemeRuleBase value);
		DisplayThemeRuleBase GetAt(int index);
		int GetCount();
		void Insert(int index, DisplayThemeRuleBase value);
		void RemoveAll();
		void RemoveAt(int index);
	}

	/// <summary>The storage behind a DisplayThemeComponentCollection.</summary>
	public interface IDisplayThemeComponentOperation
	{
		int Add(DisplayThemeComponentBase value);
		DisplayThemeComponentBase GetAt(int index);
		int GetCount();
		void Insert(int index, DisplayThemeComponentBase value);
		void RemoveAll();
		void RemoveAt(int index);
	}

	/// <summary>The storage behind a ViewDependentCombinationCollection (a display configuration's).</summary>
	public interface IViewDependentCombinationOperation
	{
		int Add(ViewDependentCombination item);
		ViewDependentCombination GetAt(int index);
		int GetCount();
		void Insert(int index, ViewDependentCombination item);
		void RemoveAll();
		void RemoveAt(int index);
	}

	/// <summary>The storage behind a DisplayRepresentationIdCollection.</summary>
	public interface IDisplayRepresentationIdOperation
	{
		int Add(HostDb.ObjectId item);
		bool Contains(HostDb.ObjectId item);
		HostDb.ObjectId GetAt(int index);
		int GetCount();
		int IndexOf(HostDb.ObjectId item);
		void Insert(int index, HostDb.ObjectId item);
		void Remove(HostDb.ObjectId item);
		void RemoveAll();
		void RemoveAt(int index);
		void SetAt(int index, HostDb.ObjectId item);
	}

	public partial class ImpTreeCollection
	{
		private IImpTreeOperation m_pOperation;
	}

	public partial class ExtendedStringCollection
	{
		private IStringOperation m_pOperation;
	}

	public partial class StringPairCollection
	{
		private IStringPairOperation m_pOperation;
	}

	public sealed partial class Section2dHatchRegionCollection
	{
		private Section2d m_pSection2d;
	}

	public sealed partial class Section2dSegmentGroupCollection
	{
		private Section2d m_pSection2d;
	}

	public sealed partial class SectionSegmentCollection
	{
		private Section2d m_pSection2d;
		private Section2dSegmentGroup m_pSegmentGroup;
		private SegmentType m_segmentType;
	}

	public sealed partial class SectionVertexCollection
	{
		private Section2d m_pSection2d;
	}

	public sealed partial class LineWorkComponentCollection
	{
		private Section2dStyle m_pSection2dStyle;
	}

	public sealed partial class LineWorkRuleCollection
	{
		private Section2dStyle m_pSection2dStyle;
	}

	public partial class DisplayThemeRuleCollection
	{
		private IDisplayThemeRuleOperation m_pOperation;

		/// <summary>The first index whose item is this very rule, or -1.</summary>
		public int IndexOf(DisplayThemeRuleBase value)
		{
			return DisplayThemeItemSearch.IndexOf(m_pOperation.GetCount(), m_pOperation.GetAt, value);
		}
	}

	public partial class DisplayThemeComponentCollection
	{
		private IDisplayThemeComponentOperation m_pOperation;

		/// <summary>The first index whose item is this very component, or -1.</summary>
		public int IndexOf(DisplayThemeComponentBase value)
		{
			return DisplayThemeItemSearch.IndexOf(m_pOperation.GetCount(), m_pOperation.GetAt, value);
		}
	}

	internal static class DisplayThemeItemSearch
	{
		/// <summary>Reads the items one by one and matches by reference.</summary>
		internal static int IndexOf<T>(int count, Func<int, T> getAt, T value) where T : class
		{
			for (int i = 0; i < count; ++i)
			{
				if (getAt(i) == value)
				{
					return i;
				}
			}
			return -1;
		}
	}

	public sealed partial class ViewDependentCombinationCollection
	{
		private IViewDependentCombinationOperation m_Operation;
	}

	public sealed partial class DisplayRepresentationIdCollection
	{
		private IDisplayRepresentationIdOperation m_Operation;
	}
}

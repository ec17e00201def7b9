/*
 * Checks that RXObject.Create returns the registered wrapper class for each native dictionary,
 * classification, graphics storage and modeler class name. This includes a wrapper class declared
 * in the test itself, for an abstract library base. It also checks that three plain collections
 * enumerate their items in order through non-generic IEnumerable. Their enumerators must follow
 * the usual rules: Current throws before the first item and after the last, MoveNext stays false
 * past the end, and Reset starts over.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Modeler;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;
using Xunit;
using HostId = Autodesk.AutoCAD.DatabaseServices.ObjectId;

public class DictionaryStorageModelerWrapperTests
{
	/// <summary>A caller's own revolution surface: the library's class is abstract.</summary>
	[Wrapper("RevolutionSurface")]
	private sealed class CallerRevolutionSurface : RevolutionSurface
	{
		/// <summary>
		/// The constructor may stay private, since the wrapper factory looks up the (IntPtr, bool)
		/// constructor with non-public binding flags.
		/// </summary>
		private CallerRevolutionSurface(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

	[Theory]
	[InlineData("AecDictClassificationSystemDef", typeof(DictionaryClassificationDefinition))]
	[InlineData("AecDictLayerKeyStyle", typeof(DictionaryLayerKeyStyle))]
	[InlineData("AecDictListDefinition", typeof(DictionaryListDefinition))]
	[InlineData("AecDictMaskBlockDef", typeof(DictionaryMaskBlockDefinition))]
	[InlineData("AecDictMassElemStyle", typeof(DictionaryMassElementStyle))]
	[InlineData("AecDictMaterialDef", typeof(DictionaryMaterialDefinition))]
	[InlineData("AecDictMvBlockDef", typeof(DictionaryMultiViewBlockDefinition))]
	[InlineData("AecDictPolygonStyle", typeof(DictionaryPolygonStyle))]
	[InlineData("AecDictProfileDef", typeof(DictionaryProfileDefinition))]
	[InlineData("AecDbClassificationDef", typeof(Classification))]
	[InlineData("AecDbListItem", typeof(ListItem))]
	[InlineData("AecDbMassElemStyle", typeof(MassElementStyle))]
	[InlineData("AecStorageArc", typeof(GraphicsStorageArc))]
	[InlineData("AecStorageBody", typeof(GraphicsStorageBody))]
	[InlineData("AecStorageFace", typeof(GraphicsStorageFace))]
	[InlineData("AecStoragePline", typeof(GraphicsStoragePolyline))]
	[InlineData("AecStorageShell", typeof(GraphicsStorageShell))]
	[InlineData("AecStreamCollectBodies", typeof(StreamCollectBodies))]
	[InlineData("UnspecifiedCurve", typeof(UnspecifiedCurve))]
	[InlineData("UnspecifiedSurface", typeof(UnspecifiedSurface))]
	[InlineData("RevolutionSurface", typeof(CallerRevolutionSurface))]
	public void NativeObjectComesBackAsItsOwnWrapper(string nativeClass, Type wrapperClass)
	{
		IntPtr native = NativeHeap.New(nativeClass);
		// The using block disposes the wrapper, and with autoDelete true that also deletes the
		// native object.
		using (RXObject wrapper = RXObject.Create(native, true))
		{
			Assert.IsType(wrapperClass, wrapper);
			Assert.Equal(native, wrapper.UnmanagedObject);
		}
	}
}

public class ClassificationLayerKeyRXClassEnumeratorTests
{
	/// <summary>
	/// Uses non-generic foreach so the collections' IEnumerable implementations are what gets
	/// walked.
	/// </summary>
	private static List<object> Walk(IEnumerable collection)
	{
		List<object> seen = new List<object>();
		foreach (object item in collection)
		{
			seen.Add(item);
		}
		return seen;
	}

	[Fact]
	public void EnumeratorsWalkTheirCollectionsInOrder()
	{
		HostId[] ids = { new HostId((IntPtr)1), new HostId((IntPtr)2) };
		LayerKeyDefinition[] keys = { new LayerKeyDefinition(), new LayerKeyDefinition() };
		RXClassToObjectId[] entries = { new RXClassToObjectId(), new RXClassToObjectId() };
		// Host ids come back boxed as objects in their stored order. An empty collection yields
		// nothing.
		Assert.Equal(new object[] { ids[0], ids[1] }, Walk(new ClassificationCollection(ids)));
		Assert.Equal(keys, Walk(new LayerKeyDefinitionCollection(keys)));
		Assert.Equal(entries, Walk(new RXClassToObjectIdCollection(entries)));
		Assert.Empty(Walk(new ClassificationCollection(new HostId[0])));
	}

	[Fact]
	public void CurrentOffTheItemsThrowsAndResetStartsAgain()
	{
		IEnumerator[] walks =
		{
			new LayerKeyDefinitionCollection(new[] { new LayerKeyDefinition() }).GetEnumerator(),
			new RXClassToObjectIdCollection(new[] { new RXClassToObjectId() }).GetEnumerator()
		};
		foreach (IEnumerator e in walks)
		{
			Assert.Throws<InvalidOperationException>(() => e.Current);
			Assert.True(e.MoveNext());
			Assert.NotNull(e.Current);
			// A second MoveNext past the end must also return false, not wrap around.
			Assert.False(e.MoveNext());
			Assert.False(e.MoveNext());
			Assert.Throws<InvalidOperationException>(() => e.Current);
			e.Reset();
			Assert.True(e.MoveNext());
		}
	}
}

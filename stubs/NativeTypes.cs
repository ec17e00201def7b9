// Stand-in for the host CAD program: its native classes, as the library's code names them.
// Each is a view of one native block (NativeHeap); its only field is the GCHandle to the
// block's NativeObject. The native functions are added in partial parts, one file per area.
using System.Runtime.InteropServices;

public unsafe partial struct AcCmColor { public GCHandle Handle; }
public unsafe partial struct AcDbAuditInfo { public GCHandle Handle; }
public unsafe partial struct AcDbDwgFiler { public GCHandle Handle; }
public unsafe partial struct AcDbHatch { public GCHandle Handle; }
public unsafe partial struct AcDbPolyline { public GCHandle Handle; }
public unsafe partial struct AcGeCurve2d { public GCHandle Handle; }
public unsafe partial struct AcGeInterval { public GCHandle Handle; }
public unsafe partial struct Aec2dSection { public GCHandle Handle; }
public unsafe partial struct Aec2dSectionHatchRegion { public GCHandle Handle; }
public unsafe partial struct Aec2dSectionSegmentGroup { public GCHandle Handle; }
public unsafe partial struct Aec2dSectionStyle { public GCHandle Handle; }
public unsafe partial struct AecAppVersion { public GCHandle Handle; }
public unsafe partial struct AecAttribute { public GCHandle Handle; }
public unsafe partial struct AecAttributeAecId { public GCHandle Handle; }
public unsafe partial struct AecBasePreferences { public GCHandle Handle; }
public unsafe partial struct AecConnectionComponent { public GCHandle Handle; }
public unsafe partial struct AecDatabaseData { public GCHandle Handle; }
public unsafe partial struct AecDatabaseDataAecBase { public GCHandle Handle; }
public unsafe partial struct AecDatabaseDataMgr { public GCHandle Handle; }
public unsafe partial struct AecDatabaseDataMgrDictionary { public GCHandle Handle; }
public unsafe partial struct AecDbAnchor { public GCHandle Handle; }
public unsafe partial struct AecDbAnchorLeaderToNode { public GCHandle Handle; }
public unsafe partial struct AecDbAnchorToRef { public GCHandle Handle; }
public unsafe partial struct AecDbBlockRef { public GCHandle Handle; }
public unsafe partial struct AecDbCellLayoutTool { public GCHandle Handle; }
public unsafe partial struct AecDbClassificationDef { public GCHandle Handle; }
public unsafe partial struct AecDbClipVolRes { public GCHandle Handle; }
public unsafe partial struct AecDbDictRecord { public GCHandle Handle; }
public unsafe partial struct AecDbDictionary { public GCHandle Handle; }
public unsafe partial struct AecDbDispProps { public GCHandle Handle; }
public unsafe partial struct AecDbDispPropsMaterial { public GCHandle Handle; }
public unsafe partial struct AecDbDispRepConfig { public GCHandle Handle; }
public unsafe partial struct AecDbGeo { public GCHandle Handle; }
public unsafe partial struct AecDbGridAssembly { public GCHandle Handle; }
public unsafe partial struct AecDbGridAssemblyStyle { public GCHandle Handle; }
public unsafe partial struct AecDbLayoutGrid2d { public GCHandle Handle; }
public unsafe partial struct AecDbLayoutTool { public GCHandle Handle; }
public unsafe partial struct AecDbListItem { public GCHandle Handle; }
public unsafe partial struct AecDbMassElemStyle { public GCHandle Handle; }
public unsafe partial struct AecDbMvBlockDef { public GCHandle Handle; }
public unsafe partial struct AecDbVars { public GCHandle Handle; }
public unsafe partial struct AecDbVarsDwgSetup { public GCHandle Handle; }
public unsafe partial struct AecDbVolumeLayoutTool { public GCHandle Handle; }
public unsafe partial struct AecDictClassificationSystemDef { public GCHandle Handle; }
public unsafe partial struct AecDictDispRepConfig { public GCHandle Handle; }
public unsafe partial struct AecDictDispRepSet { public GCHandle Handle; }
public unsafe partial struct AecDictDisplayThemeStyle { public GCHandle Handle; }
public unsafe partial struct AecDictLayerKeyStyle { public GCHandle Handle; }
public unsafe partial struct AecDictListDefinition { public GCHandle Handle; }
public unsafe partial struct AecDictMaskBlockDef { public GCHandle Handle; }
public unsafe partial struct AecDictMassElemStyle { public GCHandle Handle; }
public unsafe partial struct AecDictMaterialDef { public GCHandle Handle; }
public unsafe partial struct AecDictMvBlockDef { public GCHandle Handle; }
public unsafe partial struct AecDictPolygonStyle { public GCHandle Handle; }
public unsafe partial struct AecDictProfileDef { public GCHandle Handle; }
public unsafe partial struct AecDispComp { public GCHandle Handle; }
public unsafe partial struct AecDispCompEnt { public GCHandle Handle; }
public unsafe partial struct AecDispCompHatch { public GCHandle Handle; }
public unsafe partial struct AecEntityCollectorData { public GCHandle Handle; }
public unsafe partial struct AecEntityCollectorFilter { public GCHandle Handle; }
public unsafe partial struct AecGeBoundBox2d { public GCHandle Handle; }
public unsafe partial struct AecGeBoundBox3d { public GCHandle Handle; }
public unsafe partial struct AecGeCompCurve2d { public GCHandle Handle; }
public unsafe partial struct AecGeCustomGrid { public GCHandle Handle; }
public unsafe partial struct AecGeGridUV { public GCHandle Handle; }
public unsafe partial struct AecGeGridUVRect { public GCHandle Handle; }
public unsafe partial struct AecGeNestedGridEdgeDef { public GCHandle Handle; }
public unsafe partial struct AecGeNestedGridInfillDef { public GCHandle Handle; }
public unsafe partial struct AecGeNgCellAssignment { public GCHandle Handle; }
public unsafe partial struct AecGeNgCellMergeData { public GCHandle Handle; }
public unsafe partial struct AecGeNgCellOverride { public GCHandle Handle; }
public unsafe partial struct AecGeNgDivision { public GCHandle Handle; }
public unsafe partial struct AecGeNgDivisionOverride { public GCHandle Handle; }
public unsafe partial struct AecGeNgEdgeAssignment { public GCHandle Handle; }
public unsafe partial struct AecGeNgEdgeOverride { public GCHandle Handle; }
public unsafe partial struct AecGeNgEdgeProfileOverride { public GCHandle Handle; }
public unsafe partial struct AecGePolyline2d { public GCHandle Handle; }
public unsafe partial struct AecGeSegment2d { public GCHandle Handle; }
public unsafe partial struct AecGridAssemblyComponentSet { public GCHandle Handle; }
public unsafe partial struct AecGridAssemblyDefinition { public GCHandle Handle; }
public unsafe partial struct AecGridAssemblyInterference { public GCHandle Handle; }
public unsafe partial struct AecGsEntityDrawData { public GCHandle Handle; }
public unsafe partial struct AecGsMarkerInfoNode { public GCHandle Handle; }
public unsafe partial struct AecImpObj { public GCHandle Handle; }
public unsafe partial struct AecImpTree { public GCHandle Handle; }
public unsafe partial struct AecInplaceEditorMap { public GCHandle Handle; }
public unsafe partial struct AecLayoutGrid2dCell { public GCHandle Handle; }
public unsafe partial struct AecLayoutGrid2dNode { public GCHandle Handle; }
public unsafe partial struct AecLineWorkComponent { public GCHandle Handle; }
public unsafe partial struct AecLineWorkRule { public GCHandle Handle; }
public unsafe partial struct AecMvBlockAttribute { public GCHandle Handle; }
public unsafe partial struct AecMvBlockDispRepDef { public GCHandle Handle; }
public unsafe partial struct AecMvBlockViewDefinition { public GCHandle Handle; }
public unsafe partial struct AecMvBlockViewInstance { public GCHandle Handle; }
public unsafe partial struct AecNameTranslator { public GCHandle Handle; }
public unsafe partial struct AecNameTranslatorDictRecordAlternateName { public GCHandle Handle; }
public unsafe partial struct AecNameTranslatorDictRecordName { public GCHandle Handle; }
public unsafe partial struct AecObjectId { public GCHandle Handle; }
public unsafe partial struct AecOverride { public GCHandle Handle; }
public unsafe partial struct AecOverrideDispProps { public GCHandle Handle; }
public unsafe partial struct AecOverrideMask { public GCHandle Handle; }
public unsafe partial struct AecPropertyBase { public GCHandle Handle; }
public unsafe partial struct AecSectionSegment { public GCHandle Handle; }
public unsafe partial struct AecSectionVertex { public GCHandle Handle; }
public unsafe partial struct AecStorage { public GCHandle Handle; }
public unsafe partial struct AecStreamAcad { public GCHandle Handle; }
public unsafe partial struct AecStreamColorToPropsMap { public GCHandle Handle; }
public unsafe partial struct AecUnit { public GCHandle Handle; }
public unsafe partial struct AecUnitType { public GCHandle Handle; }
public unsafe partial struct CompoundCurve2dVertexArray { public GCHandle Handle; }
public unsafe partial struct GardeniaDbAnchorEntToEnt { public GCHandle Handle; }
public unsafe partial struct GardeniaDbAnchorEntToLayoutCell { public GCHandle Handle; }
public unsafe partial struct GardeniaDbAnchorEntToLayoutVolume { public GCHandle Handle; }
public unsafe partial struct NativeImpObject { public GCHandle Handle; }

namespace ATL
{
	public unsafe partial struct CStringW { public GCHandle Handle; }
}

namespace std
{
	public unsafe partial struct ad { public GCHandle Handle; }
}

namespace AModeler
{
	public unsafe partial struct Curve { public GCHandle Handle; }
	public unsafe partial struct Face { public GCHandle Handle; }
	public unsafe partial struct Surface { public GCHandle Handle; }
	public unsafe partial struct Vertex { public GCHandle Handle; }
	public unsafe partial struct VertexSurfaceData { public GCHandle Handle; }
	public unsafe partial struct RevolutionSurface { public GCHandle Handle; }
	public unsafe partial struct UnspecifiedCurve { public GCHandle Handle; }
	public unsafe partial struct UnspecifiedSurface { public GCHandle Handle; }
}

using System;

namespace Autodesk.Aec.DatabaseServices
{
	/// <summary>The hard view direction of a display configuration; the numbers are those of Aec::ViewDirection.</summary>
	public enum ViewDirection
	{
		Top = 0,
		Bottom = 1,
		Front = 2,
		Back = 3,
		Left = 4,
		Right = 5
	}

	/// <summary>The numbers are those of AecDbDispRepConfig::ImageIndex.</summary>
	public enum DisplayConfigurationImageIndex
	{
		Fixed = 0,
		ViewDependent = 1
	}

	/// <summary>The numbers are those of AecDispCompHatch::HatchType.</summary>
	public enum HatchType
	{
		Solid = 0,
		UserDefined = 1,
		Predefined = 2,
		Custom = 3
	}

	/// <summary>The numbers are those of AecDbDispPropsMaterial::ByMaterialDisplayComponentType.</summary>
	public enum ByMaterialDisplayComponentType
	{
		Body = 0,
		Linework = 1,
		OutsideBody = 2,
		SectionedBoundary = 3,
		SectionElevationLinework = 4,
		PlanHatch = 5,
		SectionHatch = 6,
		SurfaceHatch = 7
	}

	/// <summary>The numbers are those of AecDbDispPropsMaterial::SurfaceMappingType.</summary>
	public enum SurfaceMappingType
	{
		Face = 0,
		Hatch = 1,
		Object = 2
	}

	/// <summary>The sides that show the surface hatch; the numbers are those of AecDbDispPropsMaterial::SurfaceHatchFlags.</summary>
	[Flags]
	public enum SurfaceHatchFlags
	{
		None = 0,
		Top = 1,
		Bottom = 2,
		Left = 4,
		Right = 8,
		Front = 16,
		Back = 32
	}
}

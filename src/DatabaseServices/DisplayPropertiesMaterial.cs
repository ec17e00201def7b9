/*
 * Gives managed access to a native AecDbDispPropsMaterial display-properties object. Each accessor
 * fetches the native pointer through GetImpObj and calls the matching static native function. It
 * converts between managed and native types: component pointers are wrapped with RXObject.Create,
 * enums are cast by value and bools become 0/1 bytes. It then calls GC.KeepAlive so the wrapper
 * outlives the native call. Two methods map a by-material component type to its component and
 * back, and a static helper returns a type's display name.
 */
namespace Autodesk.Aec.DatabaseServices
{
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using Autodesk.AutoCAD.Runtime;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    [Wrapper("AecDbDispPropsMaterial")]
    public class DisplayPropertiesMaterial : DisplayProperties
    {
        /// <summary>
        /// Reuses the base pointer lookup and only reinterprets it, so it relies on this wrapper
        /// having been created over an AecDbDispPropsMaterial object.
        /// </summary>
        internal unsafe AecDbDispPropsMaterial* GetImpObj()
        {
            return (AecDbDispPropsMaterial*) base.GetImpObj();
        }

        protected internal DisplayPropertiesMaterial(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentHatch SurfaceHatch
        {
            get
            {
                // False is passed as RXObject.Create's autoDelete flag, so disposing the returned
                // wrapper does not delete the native component. The cast throws
                // InvalidCastException if the created wrapper is not a DisplayComponentHatch.
                IntPtr intPtr = new IntPtr(AecDbDispPropsMaterial.getSurfaceHatch(this.GetImpObj()));
                DisplayComponentHatch hatch = (DisplayComponentHatch) RXObject.Create(intPtr, false);
                // KeepAlive comes after both the native call and the wrapping, so this object
                // cannot be collected while its native pointer is still being used.
                GC.KeepAlive(this);
                return hatch;
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity LineworkProperties
        {
            get
            {
                IntPtr intPtr = new IntPtr(AecDbDispPropsMaterial.getLineworkProperties(this.GetImpObj()));
                // Same pattern as SurfaceHatch, with the result cast to DisplayComponentEntity.
                // The remaining component getters below differ only in which native function they
                // call and which of the two types they cast to.
                DisplayComponentEntity entity = (DisplayComponentEntity) RXObject.Create(intPtr, false);
                GC.KeepAlive(this);
                return entity;
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity BodyProperties
        {
            get
            {
                IntPtr intPtr = new IntPtr(AecDbDispPropsMaterial.getBodyProperties(this.GetImpObj()));
                DisplayComponentEntity entity = (DisplayComponentEntity) RXObject.Create(intPtr, false);
                GC.KeepAlive(this);
                return entity;
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity SectionElevationLineworkProperties
        {
            get
            {
                IntPtr intPtr = new IntPtr(AecDbDispPropsMaterial.getSectionElevationLineworkProperties(this.GetImpObj()));
                DisplayComponentEntity entity = (DisplayComponentEntity) RXObject.Create(intPtr, false);
                GC.KeepAlive(this);
                return entity;
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentHatch PlanHatch
        {
            get
            {
                IntPtr intPtr = new IntPtr(AecDbDispPropsMaterial.getPlanHatch(this.GetImpObj()));
                DisplayComponentHatch hatch = (DisplayComponentHatch) RXObject.Create(intPtr, false);
                GC.KeepAlive(this);
                return hatch;
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentHatch SectionHatch
        {
            get
            {
                IntPtr intPtr = new IntPtr(AecDbDispPropsMaterial.getSectionHatch(this.GetImpObj()));
                DisplayComponentHatch hatch = (DisplayComponentHatch) RXObject.Create(intPtr, false);
                GC.KeepAlive(this);
                return hatch;
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity OutsideBodyProperties
        {
            get
            {
                IntPtr intPtr = new IntPtr(AecDbDispPropsMaterial.getOutsideBodyProperties(this.GetImpObj()));
                DisplayComponentEntity entity = (DisplayComponentEntity) RXObject.Create(intPtr, false);
                GC.KeepAlive(this);
                return entity;
            }
        }

        [Category("Miscellaneous")]
        public unsafe DisplayComponentEntity SectionedBoundaryProperties
        {
            get
            {
                IntPtr intPtr = new IntPtr(AecDbDispPropsMaterial.getSectionedBoundaryProperties(this.GetImpObj()));
                DisplayComponentEntity entity = (DisplayComponentEntity) RXObject.Create(intPtr, false);
                GC.KeepAlive(this);
                return entity;
            }
        }

        public unsafe DisplayComponentEntity DisplayComponentForDisplayComponentType(ByMaterialDisplayComponentType materialDisplayComponentType)
        {
            IntPtr ptr;
            AecDbDispPropsMaterial* thisp = this.GetImpObj();
            // The managed enum is cast to the native enum by numeric value, so the two enums must
            // keep matching values. For example, managed value 2 is passed as native value 2
            // whatever its name. The wrapper is built with autoDelete false, like the component
            // properties.
            ptr = new IntPtr(AecDbDispPropsMaterial.getDisplayComponent(thisp, (AecDbDispPropsMaterial.ByMaterialDisplayComponentType) materialDisplayComponentType));
            DisplayComponentEntity entity = (DisplayComponentEntity) RXObject.Create(ptr, false);
            GC.KeepAlive(this);
            return entity;
        }

        public unsafe ByMaterialDisplayComponentType DisplayComponentTypeForDisplayComponent(Autodesk.Aec.DatabaseServices.DisplayComponentEntity component)
        {
            AecDbDispPropsMaterial* thisp = this.GetImpObj();
            AecDispCompEnt* componentImpObj;
            // A null component becomes a null native pointer rather than an exception, which
            // leaves it to the native call to decide what type to report.
            if (component != null)
            {
                componentImpObj = (AecDispCompEnt*) component.UnmanagedObject.ToPointer();
            }
            else
            {
                componentImpObj = null;
            }
            // The native result is cast back by value without a range check, so a native value
            // with no managed member comes through as an undefined enum value.
            ByMaterialDisplayComponentType type = (ByMaterialDisplayComponentType) AecDbDispPropsMaterial.getDisplayComponentType(thisp, componentImpObj);
            GC.KeepAlive(this);
            return type;
        }

        [Category("Miscellaneous")]
        public unsafe bool ExcludeFrom2dSectionShrinkwrap
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // The setter hands the native function an explicit byte, 0 for false and 1 for
                // true, rather than a bool.
                byte boolVar;
                if (!value)
                {
                    boolVar = 0;
                }
                else
                {
                    boolVar = 1;
                }
                AecDbDispPropsMaterial.setExcludeFrom2dSectionShrinkwrap(this.GetImpObj(), boolVar);
                GC.KeepAlive(this);
            }
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = AecDbDispPropsMaterial.getExcludeFrom2dSectionShrinkwrap(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe bool MergeCommonMaterials
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Same 0/1 byte conversion as ExcludeFrom2dSectionShrinkwrap.
                byte boolVar;
                if (!value)
                {
                    boolVar = 0;
                }
                else
                {
                    boolVar = 1;
                }
                AecDbDispPropsMaterial.setMergeCommonMaterials(this.GetImpObj(), boolVar);
                GC.KeepAlive(this);
            }
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = AecDbDispPropsMaterial.getMergeCommonMaterials(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe bool KeepAllHiddenLinework
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Same 0/1 byte conversion as the other bool setters.
                byte boolVar;
                if (!value)
                {
                    boolVar = 0;
                }
                else
                {
                    boolVar = 1;
                }
                AecDbDispPropsMaterial.setKeepAllHiddenLinework(this.GetImpObj(), boolVar);
                GC.KeepAlive(this);
            }
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = AecDbDispPropsMaterial.getKeepAllHiddenLinework(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe SurfaceMappingType SurfaceRenderMaterialMapping
        {
            get
            {
                // SurfaceMappingType values cross between the managed and native enums by number
                // in both directions, with no validation on either side.
                AecDbDispPropsMaterial.SurfaceMappingType surfaceMapping = AecDbDispPropsMaterial.getSurfaceMapping(this.GetImpObj());
                GC.KeepAlive(this);
                return (SurfaceMappingType) surfaceMapping;
            }
            set
            {
                AecDbDispPropsMaterial.setSurfaceMapping(this.GetImpObj(), (AecDbDispPropsMaterial.SurfaceMappingType) value);
                GC.KeepAlive(this);
            }
        }

        [Category("Miscellaneous")]
        public unsafe SurfaceHatchFlags SurfaceHatchLocationFlags
        {
            get
            {
                AecDbDispPropsMaterial.SurfaceHatchFlags surfaceHatchFlags = AecDbDispPropsMaterial.getSurfaceHatchFlags(this.GetImpObj());
                GC.KeepAlive(this);
                return (SurfaceHatchFlags) surfaceHatchFlags;
            }
            set
            {
                // The flags are cast by value like the mapping enum. This is the only setter in
                // this class whose native result is passed to Interop.Check.
                Interop.Check((int) AecDbDispPropsMaterial.setSurfaceHatchFlags(this.GetImpObj(), (AecDbDispPropsMaterial.SurfaceHatchFlags) value));
                GC.KeepAlive(this);
            }
        }

        public static unsafe string MaterialDisplayComponentName(ByMaterialDisplayComponentType materialDisplayComponentType)
        {
            // The method is static, so there is no instance pointer and no KeepAlive. The native
            // name buffer from StringConversion.GetBuffer is copied into a new managed string by
            // the string constructor.
            return new string(StringConversion.GetBuffer(AecDbDispPropsMaterial.getDisplayComponentName((AecDbDispPropsMaterial.ByMaterialDisplayComponentType) materialDisplayComponentType)));
        }
    }
}

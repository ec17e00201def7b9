/*
 * Marks a wrapper for AecParamChangeListenerMgr; its private constructor blocks creating instances
 * outside the class.
 */
using System.ComponentModel.Design;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.DatabaseServices
{
	[Wrapper("AecParamChangeListenerMgr")]
	public sealed class ParameterChangeListenerManager 
	{	  // Constructors
		private ParameterChangeListenerManager()
		{}
	}
}

// Plays the host's part: makes native objects through the stand-in, wraps them as the host
// would, and prints what the library returns.
using System;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Geometry;
using Autodesk.AutoCAD.Runtime;

using (BoundBox2d box = BoundBox2d.Create(AecGeBoundBox2d.Create(0, 0, 4, 3), true))
{
	Console.WriteLine($"2d box: width {box.Width}, depth {box.Depth}, area {box.Area}");
	box.Enlarge(0.5);
	Console.WriteLine($"enlarged by 0.5: area {box.Area}");
}

using (UnitType unit = (UnitType)RXObject.Create(AecUnitType.Create("Millimeters"), true))
{
	Console.WriteLine($"unit {unit.InternalName}: {unit.Type}, {unit.PluralName(true)}, metric {unit.IsMetric}, status {unit.Status}");
}

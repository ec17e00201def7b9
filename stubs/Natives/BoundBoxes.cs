// Stand-in for the host CAD program: native 2d and 3d bounding boxes, kept as their corners.
using System;
using HostStandIn;

public unsafe partial struct AecGeBoundBox2d
{
	public static IntPtr Create(double minX, double minY, double maxX, double maxY)
	{
		IntPtr p = NativeHeap.New("AecGeBoundBox2d", 32);
		((AecGeBoundBox2d*)p)->set(minX, minY, maxX, maxY);
		return p;
	}

	private NativeObject Obj => NativeHeap.Of(Handle);

	public void set(double minX, double minY, double maxX, double maxY)
	{
		Obj.Set("MinX", minX);
		Obj.Set("MinY", minY);
		Obj.Set("MaxX", maxX);
		Obj.Set("MaxY", maxY);
	}

	private double this[string corner] => Obj.Get(corner, 0.0);

	public byte IntersectWith(void* other)
	{
		AecGeBoundBox2d* that = (AecGeBoundBox2d*)other;
		bool overlap = this["MinX"] <= (*that)["MaxX"] && (*that)["MinX"] <= this["MaxX"]
			&& this["MinY"] <= (*that)["MaxY"] && (*that)["MinY"] <= this["MaxY"];
		return overlap ? (byte)1 : (byte)0;
	}

	public void Enlarge(double amount)
	{
		set(this["MinX"] - amount, this["MinY"] - amount, this["MaxX"] + amount, this["MaxY"] + amount);
	}

	public double GetWidth() => this["MaxX"] - this["MinX"];

	public double GetDepth() => this["MaxY"] - this["MinY"];

	public double GetArea() => GetWidth() * GetDepth();

	public AecGeBoundBox2d* clone()
	{
		return (AecGeBoundBox2d*)Create(this["MinX"], this["MinY"], this["MaxX"], this["MaxY"]);
	}

	public void dtor() => Obj.Clear();
}

public unsafe partial struct AecGeBoundBox3d
{
	public static IntPtr Create(double minX, double minY, double minZ, double maxX, double maxY, double maxZ)
	{
		IntPtr p = NativeHeap.New("AecGeBoundBox3d", 48);
		((AecGeBoundBox3d*)p)->set(minX, minY, minZ, maxX, maxY, maxZ);
		return p;
	}

	private NativeObject Obj => NativeHeap.Of(Handle);

	public void set(double minX, double minY, double minZ, double maxX, double maxY, double maxZ)
	{
		Obj.Set("MinX", minX);
		Obj.Set("MinY", minY);
		Obj.Set("MinZ", minZ);
		Obj.Set("MaxX", maxX);
		Obj.Set("MaxY", maxY);
		Obj.Set("MaxZ", maxZ);
	}

	private double this[string corner] => Obj.Get(corner, 0.0);

	/// <summary>Resets the box to the empty box at the origin.</summary>
	public void Init() => set(0, 0, 0, 0, 0, 0);

	public byte IntersectWith(void* other)
	{
		AecGeBoundBox3d* that = (AecGeBoundBox3d*)other;
		bool overlap = true;
		foreach (string axis in new[] { "X", "Y", "Z" })
		{
			overlap &= this["Min" + axis] <= (*that)["Max" + axis] && (*that)["Min" + axis] <= this["Max" + axis];
		}
		return overlap ? (byte)1 : (byte)0;
	}

	public double GetWidth() => this["MaxX"] - this["MinX"];

	public double GetDepth() => this["MaxY"] - this["MinY"];

	public double GetHeight() => this["MaxZ"] - this["MinZ"];

	public double GetVolume() => GetWidth() * GetDepth() * GetHeight();

	public AecGeBoundBox3d* clone()
	{
		return (AecGeBoundBox3d*)Create(this["MinX"], this["MinY"], this["MinZ"], this["MaxX"], this["MaxY"], this["MaxZ"]);
	}

	public void dtor() => Obj.Clear();
}

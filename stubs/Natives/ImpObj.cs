// Stand-in for the host CAD program: the native root object of the AEC classes.
using System;
using HostStandIn;

public unsafe partial struct AecImpObj
{
	public static IntPtr Create(string description)
	{
		IntPtr p = NativeHeap.New("AecImpObj");
		NativeHeap.Of(p).Set("Description", description);
		return p;
	}

	public char* getDescription()
	{
		NativeObject obj = NativeHeap.Of(Handle);
		return obj.Text(obj.Get("Description", ""));
	}
}

/// <summary>
/// Empty native-class marker struct whose ReleasePointer takes a pointer and does nothing.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeCppStub
{
    [System.Runtime.CompilerServices.SpecialName()]
    static public unsafe void ReleasePointer(NativeCppStub* pointer)
    {
    }
}

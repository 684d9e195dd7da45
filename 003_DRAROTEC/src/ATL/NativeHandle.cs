/*
 * Defines a four-byte, sequentially laid-out native struct whose static Release passes a pointer
 * to it on to Module1.mj.
 */
namespace ATL;

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeHandle
{
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static void Release(NativeHandle* handle)
	{
		Module1.mj(handle);
	}
}

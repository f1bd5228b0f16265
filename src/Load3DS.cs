using System.Runtime.InteropServices;

// The 3DS model types of the native model loader. Module.cs reads and writes them only through
// pointers at fixed offsets, so each is a block of the size those offsets and strides imply.

/// <summary>
/// A chunk header: the id (short) at 0, the length at 4 and the bytes read so far at 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
public struct tChunk { }

/// <summary>
/// One material; vectors of materials step 536 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 536)]
public struct tMaterialInfo { }

/// <summary>
/// One object; vectors of objects step 288 bytes, the texture vertices pointer at 280.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 288)]
public struct t3DObject { }

/// <summary>
/// The model: the material and object vectors the loader fills.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 440)]
public struct t3DModel { }

/// <summary>
/// The loader: its model at 0, then the open file at 440 and two read buffers at 444 and 448.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 452)]
public struct Load3DS { }

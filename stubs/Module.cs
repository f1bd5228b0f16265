// Part of Module standing in for the MSVC C++ runtime's template code that Module.cs calls: the
// locale reference count, string assign, vector length errors, uninitialised fill and copy of
// materials and objects, the ATL throw and the wide-string copy. They work on the same 32-bit
// layouts as Module.cs. Import3DS (the 3DS file import) and DrawModel (draw a loaded 3DS
// model) are the native model loader, which nothing in the program reaches: a plain stand-in that
// imports nothing and draws nothing.
using System;
using System.Runtime.InteropServices;

internal partial class Module {

    // Adds a reference to a locale implementation; its count sits after the vtable pointer.
    public static unsafe void AddLocaleReference(
        int implementation) {
        *((int*)((implementation + 4))) = *((int*)((implementation + 4))) + 1;
    }

    // Assigns _Count characters of _Right from _Roff on (to its end at most) to self.
    public static unsafe std.basic_string<sbyte>* AssignString(
        std.basic_string<sbyte>* self, 
        std.basic_string<sbyte>* _Right, 
        uint _Roff, 
        uint _Count) {
        uint size = StringSize(_Right);
        if ((size < _Roff)) {
            throw new ArgumentOutOfRangeException("_Roff", "invalid string position");
        }
        if (((size - _Roff) < _Count)) {
            _Count = size - _Roff;
        }
        return AssignString(self, ((sbyte*)(((int)(StringPointer(_Right)) + ((int)(_Roff))))), _Count);
    }

    // Assigns _Count characters from _Ptr to self, growing its buffer past 15 characters.
    public static unsafe std.basic_string<sbyte>* AssignString(
        std.basic_string<sbyte>* self, 
        sbyte* _Ptr, 
        uint _Count) {
        uint reserved = ((uint)(*((int*)(((int)(self) + 24)))));
        if ((reserved < _Count)) {
            sbyte* buffer = ((sbyte*)(Marshal.AllocHGlobal(((int)((_Count | 15u) + 1u)))));
            if ((16u <= reserved)) {
                Marshal.FreeHGlobal(((IntPtr)(*((void**)(((int)(self) + 4))))));
            }
            *((int*)(((int)(self) + 4))) = ((int)(buffer));
            *((int*)(((int)(self) + 24))) = ((int)((_Count | 15u)));
        }
        sbyte* data = StringPointer(self);
        Buffer.MemoryCopy(((void*)(_Ptr)), ((void*)(data)), _Count, _Count);
        *((sbyte*)(((int)(data) + ((int)(_Count))))) = 0;
        *((int*)(((int)(self) + 20))) = ((int)(_Count));
        return self;
    }

    public static unsafe void ThrowMaterialVectorLengthError(
        std.vector<tMaterialInfo>* self) {
        throw new ArgumentOutOfRangeException("_Capacity", "vector<T> too long");
    }

    public static unsafe void ThrowObjectVectorLengthError(
        std.vector<t3DObject>* self) {
        throw new ArgumentOutOfRangeException("_Capacity", "vector<T> too long");
    }

    // Fills _Count materials from _First on with copies of *_Val.
    public static unsafe void UninitializedFillMaterials(
        tMaterialInfo* _First, 
        uint _Count, 
        tMaterialInfo* _Val, 
        std.allocator<tMaterialInfo>* _Al, 
        std._Nonscalar_ptr_iterator_tag category) {
        for (; (0 < _Count); _Count = _Count - 1) {
            Buffer.MemoryCopy(((void*)(_Val)), ((void*)(_First)), 536, 536);
            _First = ((tMaterialInfo*)(((int)(_First) + 536)));
        }
    }

    // Fills _Count objects from _First on with copies of *_Val.
    public static unsafe void UninitializedFillObjects(
        t3DObject* _First, 
        uint _Count, 
        t3DObject* _Val, 
        std.allocator<t3DObject>* _Al, 
        std._Nonscalar_ptr_iterator_tag category) {
        for (; (0 < _Count); _Count = _Count - 1) {
            Buffer.MemoryCopy(((void*)(_Val)), ((void*)(_First)), 288, 288);
            _First = ((t3DObject*)(((int)(_First) + 288)));
        }
    }

    // Copies the materials [_First, _Last) to _Dest and returns the end of the copy.
    public static unsafe tMaterialInfo* CopyMaterials(
        tMaterialInfo* _First, 
        tMaterialInfo* _Last, 
        tMaterialInfo* _Dest, 
        std._Nonscalar_ptr_iterator_tag category) {
        long byteCount = ((int)(_Last)) - ((int)(_First));
        Buffer.MemoryCopy(((void*)(_First)), ((void*)(_Dest)), byteCount, byteCount);
        return ((tMaterialInfo*)(((int)(_Dest) + ((int)(byteCount)))));
    }

    // Copies the objects [_First, _Last) to _Dest and returns the end of the copy.
    public static unsafe t3DObject* CopyObjects(
        t3DObject* _First, 
        t3DObject* _Last, 
        t3DObject* _Dest, 
        std._Nonscalar_ptr_iterator_tag category) {
        long byteCount = ((int)(_Last)) - ((int)(_First));
        Buffer.MemoryCopy(((void*)(_First)), ((void*)(_Dest)), byteCount, byteCount);
        return ((t3DObject*)(((int)(_Dest) + ((int)(byteCount)))));
    }

    public static unsafe tMaterialInfo* UninitializedCopyMaterials(
        tMaterialInfo* _First, 
        tMaterialInfo* _Last, 
        tMaterialInfo* _Dest, 
        std.allocator<tMaterialInfo>* _Al, 
        std._Nonscalar_ptr_iterator_tag category) {
        return CopyMaterials(_First, _Last, _Dest, category);
    }

    public static unsafe t3DObject* UninitializedCopyObjects(
        t3DObject* _First, 
        t3DObject* _Last, 
        t3DObject* _Dest, 
        std.allocator<t3DObject>* _Al, 
        std._Nonscalar_ptr_iterator_tag category) {
        return CopyObjects(_First, _Last, _Dest, category);
    }

    // AtlThrow: raises the HRESULT as an exception.
    public static void AtlThrow(
        int hr) {
        Marshal.ThrowExceptionForHR(hr);
    }

    // Copies the wide string of src into task memory; null stays null.
    public static unsafe ushort* CopyDynamicString(
        CSpDynamicString* src) {
        ushort* text = *((ushort**)(src));
        if ((null == text)) {
            return null;
        }
        int length = 0;
        while ((0 != text[length])) {
            length = length + 1;
        }
        ushort* copy = ((ushort*)(Marshal.AllocCoTaskMem(((length + 1) * 2))));
        Buffer.MemoryCopy(((void*)(text)), ((void*)(copy)), ((length + 1) * 2), ((length + 1) * 2));
        return copy;
    }

    // Stand-in: the native 3DS import is not here; nothing is imported.
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Import3DS(
        Load3DS* self, 
        t3DModel* pModel, 
        sbyte* strFileName) {
        return false;
    }

    // Stand-in: a loaded 3DS model is not drawn.
    public static unsafe void DrawModel(
        Load3DS* self) {
    }
}

/*
 * Declares native entry points and small helpers for a mixed managed and unmanaged program that
 * loads a chunked model file, draws it through OpenGL, and uses C++ containers, strings, COM
 * values and ATL locks. The extern declarations bind C runtime, Win32, COM and OpenGL calls. The
 * static helpers work on raw 32-bit pointers and fixed byte offsets into native structures. The
 * loader reads each chunk header and body from the file handle stored at offset 440 of a Load3DS
 * object, and the vector helpers manage arrays of 536-byte and 288-byte elements through first,
 * last and end pointers. String helpers keep up to 15 characters inline and switch to a heap
 * buffer once capacity reaches 16, and the handle and string helpers move ownership by copying a
 * pointer and zeroing the source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;

internal partial class Module {
    /// <summary>
    /// MethodImplOptions.Unmanaged marks each of these externs as implemented in native code, and
    /// PreserveSig hands back the native return value unchanged instead of turning it into an
    /// exception. SuppressUnmanagedCodeSecurity skips the permission stack walk on every call,
    /// which matters for calls made once per vertex.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe uint strlen(
        sbyte* _Str);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* memmove(
        void* _Dst,
        void* _Src,
        uint _Size);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DestroyLockit(
        std._Lockit* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe std._Lockit* CreateLockit(
        std._Lockit* self,
        int _Kind);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void free(
        void* _Memory);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glTexParameteri(
        uint target,
        uint pname,
        int param);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int gluBuild2DMipmaps(
        uint target,
        int components,
        int width,
        int height,
        uint format,
        uint type,
        void* data);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glBindTexture(
        uint target,
        uint texture);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glPixelStorei(
        uint pname,
        int param);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void glGenTextures(
        int n,
        uint* textures);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void exit(
        int _Code);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe _AUX_RGBImageRec* auxDIBImageLoadA(
        sbyte* fileName);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void delete(
        void* _Ptr);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int fclose(
        _iobuf* _File);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe uint fread(
        void* _DstBuf,
        uint _ElementSize,
        uint _Count,
        _iobuf* _File);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* NewArray(
        uint _Size);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* @new(
        uint _Size);

    /// <summary>
    /// These runtime entry points let this code take part in native C++ exception handling: they
    /// register, filter, detect rethrows of, and raise C++ exception objects.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void __CxxUnregisterExceptionObject(
        void* pFrameInfo,
        int bRethrow);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void _CxxThrowException(
        void* pExceptionObject,
        _s__ThrowInfo* pThrowInfo);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int __CxxRegisterExceptionObject(
        void* pException,
        void* pStorage);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static int __CxxQueryExceptionSize();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int __CxxDetectRethrow(
        void* pException);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int __CxxExceptionFilter(
        void* pExcept,
        void* pType,
        int adjectives,
        void* pBuildObj);

    /// <summary>
    /// ThrowLengthError and ThrowRangeError take the string object whose length or position check
    /// failed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void ThrowLengthError(
        std._String_base* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void ThrowRangeError(
        std._String_base* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DestroyException(
        exception* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteArray(
        void* _Ptr);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int strcmp(
        sbyte* _Str1,
        sbyte* _Str2);

    /// <summary>
    /// Externs that also carry DllImport name their library directly: opengl32, glu32, gdi32 or
    /// user32. The rest are resolved as native functions of the program itself.
    /// </summary>
    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glEnd();

    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glVertex3f(
        float x,
        float y,
        float z);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glColor3ub(
        byte red,
        byte green,
        byte blue);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glTexCoord2f(
        float s,
        float t);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glNormal3f(
        float nx,
        float ny,
        float nz);

    /// <summary>
    /// In OpenGL, the glVertex3f, glNormal3f, glTexCoord2f and glColor calls supply per-vertex data
    /// only between a glBegin and its matching glEnd.
    /// </summary>
    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glBegin(
        uint mode);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe exception* ConstructException(
        exception* self,
        exception* _That);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe exception* ConstructException(
        exception* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int MessageBoxA(
        HWND__* hWnd,
        sbyte* lpText,
        sbyte* lpCaption,
        uint uType);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe _iobuf* fopen(
        sbyte* _Filename,
        sbyte* _Mode);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe sbyte* getcwd(
        sbyte* _DstBuf,
        int _SizeInBytes);

    /// <summary>
    /// InterlockedExchange is also the basis of InterlockedExchangePointer further down, which
    /// passes pointers through it as 32-bit integers.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int InterlockedExchange(
        int* Target,
        int Value);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static uint GetACP();

    /// <summary>
    /// GetThreadLocale, GetLocaleInfoA and GetACP report the locale and ANSI code page of the
    /// thread and system.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int GetLocaleInfoA(
        uint Locale,
        uint LCType,
        sbyte* lpLCData,
        int cchData);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static uint GetThreadLocale();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int GetVersionExA(
        _OSVERSIONINFOA* lpVersionInformation);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void RaiseException(
        uint dwExceptionCode,
        uint dwExceptionFlags,
        uint nNumberOfArguments,
        uint* lpArguments);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void InitializeCriticalSection(
        _RTL_CRITICAL_SECTION* lpCriticalSection);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteCriticalSection(
        _RTL_CRITICAL_SECTION* lpCriticalSection);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe uint SysStringByteLen(
        ushort* bstr);

    /// <summary>
    /// SysAllocStringByteLen and SysStringByteLen let CopyBstr and CopyBstrValue duplicate a BSTR
    /// byte for byte, including strings with embedded zeros.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe ushort* SysAllocStringByteLen(
        sbyte* psz,
        uint len);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int VariantCopy(
        tagVARIANT* pvargDest,
        tagVARIANT* pvargSrc);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void CoTaskMemFree(
        void* pv);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int UnregisterClassA(
        sbyte* lpClassName,
        HINSTANCE__* hInstance);

    /// <summary>
    /// CoTaskMemAlloc and CoTaskMemFree are the COM task allocator pair, so memory from one must be
    /// released only through the other. The dynamic string helpers rely on this.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* CoTaskMemAlloc(
        uint cb);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe uint wcslen(
        ushort* _Str);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void NativeRoutine1();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void NativeRoutine2();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void NativeRoutine3();

    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glColor3f(
        float red,
        float green,
        float blue);

    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void glMultMatrixf(
        float* m);

    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glTranslatef(
        float x,
        float y,
        float z);

    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glLoadIdentity();

    [DllImport("user32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int ShowWindow(
        HWND__* hWnd,
        int nCmdShow);

    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glHint(
        uint target,
        uint mode);

    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glDepthFunc(
        uint func);

    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glClearDepth(
        double depth);

    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glClearColor(
        float red,
        float green,
        float blue,
        float alpha);

    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glShadeModel(
        uint mode);

    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glEnable(
        uint cap);

    /// <summary>
    /// SwapBuffers presents the back buffer of a double-buffered device context after a frame is
    /// drawn.
    /// </summary>
    [DllImport("gdi32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int SwapBuffers(
        HDC__* hdc);

    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glClear(
        uint mask);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static uint GetLastError();

    /// <summary>
    /// Under WGL a device context needs its pixel format chosen with ChoosePixelFormat and set with
    /// SetPixelFormat before wglCreateContext can build a rendering context for it. wglMakeCurrent
    /// then binds that context to the calling thread, and GL calls affect only the current context.
    /// </summary>
    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int wglMakeCurrent(
        HDC__* hdc,
        HGLRC__* hglrc);

    /// <summary>
    /// gluPerspective multiplies the current matrix, so it is normally preceded by glMatrixMode and
    /// glLoadIdentity.
    /// </summary>
    [DllImport("glu32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void gluPerspective(
        double fovy,
        double aspect,
        double zNear,
        double zFar);

    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glMatrixMode(
        uint mode);

    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void glViewport(
        int x,
        int y,
        int width,
        int height);

    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int wglShareLists(
        HGLRC__* hglrc1,
        HGLRC__* hglrc2);

    [DllImport("opengl32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe HGLRC__* wglCreateContext(
        HDC__* hdc);

    [DllImport("gdi32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int SetPixelFormat(
        HDC__* hdc,
        int format,
        tagPIXELFORMATDESCRIPTOR* ppfd);

    [DllImport("gdi32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int ChoosePixelFormat(
        HDC__* hdc,
        tagPIXELFORMATDESCRIPTOR* ppfd);

    [DllImport("user32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe HDC__* GetDC(
        HWND__* hWnd);

    /// <summary>
    /// Called twice by CopyDynamicStringToChar: once with no output buffer to learn the needed
    /// size, and once to convert.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int WideCharToMultiByte(
        uint CodePage,
        uint dwFlags,
        ushort* lpWideCharStr,
        int cchWideChar,
        sbyte* lpMultiByteStr,
        int cbMultiByte,
        sbyte* lpDefaultChar,
        int* lpUsedDefaultChar);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void NativeRoutine4();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static int rand();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static uint _WinMainCRTStartup();

    /// <summary>
    /// Computes in double precision and narrows the result to float. A negative input yields NaN,
    /// because Math.Sqrt returns NaN for it.
    /// </summary>
    public static float sqrtf(
        float _X) {
        return ((float)System.Math.Sqrt(_X));
}


/// <summary>
/// Same computation as sqrtf, kept under the second name so both call forms resolve.
/// </summary>
public static float sqrt(
        float _X) {
        return ((float)System.Math.Sqrt(_X));
}

    
    /// <summary>
    /// Placement form of new: it allocates nothing, ignores size, and returns _Where, so the caller
    /// must supply storage large enough for the object.
    /// </summary>
    public static unsafe void* @new(
        uint size, 
        void* _Where) {
        return _Where;
    }
    
    /// <summary>
    /// Copies one character through the pointers. Neither pointer may be null.
    /// </summary>
    public static unsafe void AssignChar(
        sbyte* _Left, 
        sbyte* _Right) {
        *_Left = *_Right;
    }
    
    /// <summary>
    /// Length comes from strlen, so the string must be zero-terminated, and the terminator is not
    /// counted.
    /// </summary>
    public static unsafe uint CharLength(
        sbyte* _First) {
        return Module.strlen(_First);
    }
    
    /// <summary>
    /// Uses memmove rather than a plain copy, so the source and destination ranges may overlap. The
    /// result is the destination pointer that memmove returns.
    /// </summary>
    public static unsafe sbyte* MoveChars(
        sbyte* _First1, 
        sbyte* _First2, 
        uint _Count) {
        return ((sbyte*)(Module.memmove(((void*)(_First1)), ((void*)(_First2)), _Count)));
    }
    
    /// <summary>
    /// Copies nothing and returns self, so a copy of this object has no state of its own.
    /// </summary>
    public static unsafe std.c* CopyConstructEmpty(
        std.c* self, 
        std.c* other) {
        return self;
    }
    
    /// <summary>
    /// The message string lives at byte offset 12 of the error object. Its character pointer is
    /// fetched through StringCStr, which picks the inline or heap buffer.
    /// </summary>
    public static unsafe sbyte* LogicErrorWhat(
        std.logic_error* self) {
        return StringCStr(((std.basic_string<sbyte>*)(((int)(self) + 12))));
    }
    
    /// <summary>
    /// Move construction: the pointer-sized field is taken from _Right, and _Right is zeroed so
    /// that only self still refers to it.
    /// </summary>
    public static unsafe std._Timevec* ConstructTimevec(
        std._Timevec* self, 
        std._Timevec* _Right) {
        *((int*)(self)) = *((int*)(_Right));
        *((int*)(_Right)) = 0;
        return self;
    }
    
    /// <summary>
    /// Move assignment with the same transfer: the field is copied and _Right is zeroed.
    /// </summary>
    public static unsafe std._Timevec* AssignTimevec(
        std._Timevec* self, 
        std._Timevec* _Right) {
        *((int*)(self)) = *((int*)(_Right));
        *((int*)(_Right)) = 0;
        return self;
    }
    
    /// <summary>
    /// The copy shares the implementation pointer with _Right rather than duplicating it. The
    /// reference count is raised so that each locale can release its hold independently.
    /// </summary>
    public static unsafe std.locale* ConstructLocale(
        std.locale* self, 
        std.locale* _Right) {
        int implementation = *((int*)(_Right));
        *((int*)(self)) = implementation;
        AddLocaleReference(implementation);
        return self;
    }
    
    /// <summary>
    /// Only the 32-bit field at offset 516 is cleared. The rest of the 536-byte record is left as
    /// it was.
    /// </summary>
    public static unsafe tMaterialInfo* ConstructMaterialInfo(
        tMaterialInfo* self) {
        *((int*)(((int)(self) + 516))) = 0;
        return self;
    }
    
    /// <summary>
    /// Clears the first four 32-bit fields and the byte at offset 16. ReadUVCoordinates later
    /// relies on the count at offset 8 starting at zero, because it overwrites only its low two
    /// bytes.
    /// </summary>
    public static unsafe t3DObject* ConstructObject(
        t3DObject* self) {
        *((int*)(self)) = 0;
        *((int*)(((int)(self) + 4))) = 0;
        *((int*)(((int)(self) + 8))) = 0;
        *((int*)(((int)(self) + 12))) = 0;
        *((sbyte*)(((int)(self) + 16))) = 0;
        return self;
    }
    
    /// <summary>
    /// Resets the 16-bit chunk id at offset 0, the length at offset 4 and the bytes-read counter at
    /// offset 8. Callers depend on that counter starting at zero before they add to it.
    /// </summary>
    public static unsafe tChunk* ConstructChunk(
        tChunk* self) {
        *((short*)(self)) = 0;
        *((int*)(((int)(self) + 4))) = 0;
        *((int*)(((int)(self) + 8))) = 0;
        return self;
    }
    
    /// <summary>
    /// Forwards to the three-argument overload and passes the address of self again as the model to
    /// fill. The model therefore sits at the start of the Load3DS object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool Import3DS(
        Load3DS* self, 
        sbyte* strFileName) {
        return Import3DS(self, ((t3DModel*)(self)), strFileName);
    }
    
    /// <summary>
    /// Closes the file handle at offset 440 and releases the two blocks at offsets 444 and 448. It
    /// runs no null checks of its own, so each field must hold what fclose and delete accept.
    /// </summary>
    public static unsafe void CleanUp(
        Load3DS* self) {
        fclose(*((_iobuf**)(((int)(self) + 440))));
        delete(*((void**)(((int)(self) + 444))));
        delete(*((void**)(((int)(self) + 448))));
    }
    
    /// <summary>
    /// A chunk header is 6 bytes: a 2-byte id at offset 0 and a 4-byte length at offset 4. The
    /// bytes-read counter at offset 8 is set rather than added to, so after a full read it holds 6,
    /// and a short read leaves a smaller value.
    /// </summary>
    public static unsafe void ReadChunk(
        Load3DS* self, 
        tChunk* chunk) {
        *((int*)(((int)(chunk) + 8))) = ((int)(Module.fread(((void*)(chunk)), 1u, 2u, *((_iobuf**)(((int)(self) + 440))))));
        *((int*)(((int)(chunk) + 8))) = *((int*)(((int)(chunk) + 8))) + ((int)(Module.fread(((void*)(((int)(chunk) + 4))), 1u, 4u, *((_iobuf**)(((int)(self) + 440))))));
    }
    
    /// <summary>
    /// Worked example: for the bytes A, B, 0, the first read gets A with count 1, then B with count
    /// 2, then the terminator with count 3, so 3 is returned and the terminator is counted.
    /// </summary>
    public static unsafe int GetString(
        Load3DS* self, 
        sbyte* buffer) {
        // The name fields hold 255 bytes: the rest of a longer name is read and dropped, and the end
        // of the file ends the name. The count of bytes read is returned.
        int count = ((int)(Module.fread(((void*)(buffer)), 1u, 1u, *((_iobuf**)(((int)(self) + 440))))));
        // When the first read gets nothing, the buffer is turned into an empty string, so the loop
        // below is skipped and 0 is returned.
        if ((count == 0)) {
            *(buffer) = 0;
        }
        // A name whose first byte is 0 is already complete after one byte.
        if ((*(buffer) != 0)) {
            sbyte* current = buffer;
            do {
                // The write position stops advancing at offset 254. Any further bytes overwrite
                // that last slot until a 0 arrives, so the buffer must hold at least 255 bytes.
                if ((((int)(current)) - ((int)(buffer)) < 254)) {
                    current = ((sbyte*)(((int)(current) + 1)));
                }
                // Reading one byte at a time stops exactly at the terminator, so the file is left
                // at the next field.
                uint got = Module.fread(((void*)(current)), 1u, 1u, *((_iobuf**)(((int)(self) + 440))));
                if ((got == 0)) {
                    *(current) = 0;
                }
                count = count + ((int)(got));
            }
            while ((*(current) != 0));
        }
        // The count includes the terminator and any dropped bytes. It reaches the caller for
        // adding to its chunk's bytes-read total.
        return count;
    }
    
    /// <summary>
    /// Reads the texture coordinate list of one object. A 2-byte count goes into the field at
    /// offset 8, an array of 8 bytes per entry is allocated and stored at offset 280, and the
    /// entries are read into it. Every byte read is added to the chunk's counter, so the caller can
    /// tell the chunk has been used up.
    /// </summary>
    public static unsafe void ReadUVCoordinates(
        Load3DS* self, 
        t3DObject* pObject, 
        tChunk* chunk) {
        int texVertices;
        // Only 2 bytes are read into this 4-byte field, so its upper half must already be zero.
        // ConstructObject sees to that.
        t3DObject* texVertexCount = ((t3DObject*)(((int)(pObject) + 8)));
        *((int*)(((int)(chunk) + 8))) = *((int*)(((int)(chunk) + 8))) + ((int)(Module.fread(((void*)(texVertexCount)), 1u, 2u, *((_iobuf**)(((int)(self) + 440))))));
        // Each entry takes 8 bytes, so the byte size is the count shifted left by 3. For example,
        // 10 entries give 80 bytes.
        uint capacity = ((uint)((*((int*)(texVertexCount))) << 3));
        texVertices = ((int)(Module.NewArray(capacity)));
        *((int*)(((int)(pObject) + 280))) = texVertices;
        // Remaining is the declared chunk length minus what has been read so far. For example, a
        // chunk of length 88 with 6 header bytes and 2 count bytes read leaves 80.
        int remaining = (*((int*)(((int)(chunk) + 4)))) - (*((int*)(((int)(chunk) + 8))));
        if ((remaining > 0)) {
            // The read is capped at the array size so that a chunk declaring more data than the
            // count implies cannot write past the allocation.
            uint toRead = (((uint)(remaining)) < capacity) ? ((uint)(remaining)) : capacity;
            *((int*)(((int)(chunk) + 8))) = *((int*)(((int)(chunk) + 8))) + ((int)(Module.fread(((void*)(texVertices)), 1u, toRead, *((_iobuf**)(((int)(self) + 440))))));
            // Any bytes beyond the array are still part of this chunk. They must be consumed so
            // the next chunk header starts at the right file position.
            uint leftover = ((uint)(remaining)) - toRead;
            sbyte discard;
            while ((leftover > 0)) {
                uint got = Module.fread(((void*)(&discard)), 1u, 1u, *((_iobuf**)(((int)(self) + 440))));
                // At end of file the skipping stops early, and the counter then shows how far the
                // chunk actually got.
                if ((got == 0)) {
                    break;
                }
                *((int*)(((int)(chunk) + 8))) = *((int*)(((int)(chunk) + 8))) + ((int)(got));
                leftover = leftover - 1;
            }
        }
    }
    
    /// <summary>
    /// The empty inline state is set first: capacity 15 at offset 24, size 0 at offset 20 and a
    /// terminator at offset 4. AssignString then starts from a valid string. Position 0 and count
    /// uint.MaxValue copy all of _Right.
    /// </summary>
    public static unsafe std.basic_string<sbyte>* ConstructString(
        std.basic_string<sbyte>* self, 
        std.basic_string<sbyte>* _Right) {
        *((int*)(((int)(self) + 24))) = 15;
        *((int*)(((int)(self) + 20))) = 0;
        *((sbyte*)(((int)(self) + 4))) = 0;
        AssignString(self, _Right, 0u, uint.MaxValue);
        return self;
    }
    
    public static unsafe void TidyString(
        std.basic_string<sbyte>* self) {
        // A capacity of 16 or more means offset 4 holds a heap pointer, which is released here.
        // Below 16 the characters are stored inline and there is nothing to free.
        if ((16u <= ((uint)(*((int*)(((int)(self) + 24))))))) {
            Module.delete(*((void**)(((int)(self) + 4))));
        }
        *((int*)(((int)(self) + 24))) = 15;
        *((int*)(((int)(self) + 20))) = 0;
        *((sbyte*)(((int)(self) + 4))) = 0;
    }
    
    /// <summary>
    /// Returns the stored character count at offset 20, which excludes the terminator.
    /// </summary>
    public static unsafe uint StringSize(
        std.basic_string<sbyte>* self) {
        return ((uint)(*((int*)(((int)(self) + 20)))));
    }
    
    /// <summary>
    /// The three pointers at offsets 4, 8 and 12 are first, last and end of storage. All zero means
    /// an empty vector with no block.
    /// </summary>
    public static unsafe std.vector<tMaterialInfo>* ConstructMaterialVector(
        std.vector<tMaterialInfo>* self) {
        *((int*)(((int)(self) + 4))) = 0;
        *((int*)(((int)(self) + 8))) = 0;
        *((int*)(((int)(self) + 12))) = 0;
        return self;
    }
    
    /// <summary>
    /// Only the block is released. The element destroy helpers have empty bodies, so no per-element
    /// work is needed before the pointers are reset to zero.
    /// </summary>
    public static unsafe void DestroyMaterialVector(
        std.vector<tMaterialInfo>* self) {
        uint first = ((uint)(*((int*)(((int)(self) + 4)))));
        if ((0 != first)) {
            delete(((void*)(first)));
        }
        *((int*)(((int)(self) + 4))) = 0;
        *((int*)(((int)(self) + 8))) = 0;
        *((int*)(((int)(self) + 12))) = 0;
    }
    
    /// <summary>
    /// Size is the byte distance from first to last divided by the 536-byte element size. For
    /// example, a difference of 1072 gives 2. With no block the size is 0, so the division is
    /// skipped.
    /// </summary>
    public static unsafe uint MaterialVectorSize(
        std.vector<tMaterialInfo>* self) {
        uint first = ((uint)(*((int*)(((int)(self) + 4)))));
        int count;
        if ((0 == first)) {
            count = 0;
        }
        else {
            count = (((((*((int*)(((int)(self) + 8))))) - ((int)(first))) / 536));
        }
        return ((uint)(count));
    }
    
    public static unsafe std.vector<t3DObject>* ConstructObjectVector(
        std.vector<t3DObject>* self) {
        *((int*)(((int)(self) + 4))) = 0;
        *((int*)(((int)(self) + 8))) = 0;
        *((int*)(((int)(self) + 12))) = 0;
        return self;
    }
    
    public static unsafe void DestroyObjectVector(
        std.vector<t3DObject>* self) {
        uint first = ((uint)(*((int*)(((int)(self) + 4)))));
        if ((0 != first)) {
            delete(((void*)(first)));
        }
        *((int*)(((int)(self) + 4))) = 0;
        *((int*)(((int)(self) + 8))) = 0;
        *((int*)(((int)(self) + 12))) = 0;
    }
    
    /// <summary>
    /// Same computation as MaterialVectorSize for 288-byte elements. For example, 864 bytes between
    /// first and last give 3.
    /// </summary>
    public static unsafe uint ObjectVectorSize(
        std.vector<t3DObject>* self) {
        uint first = ((uint)(*((int*)(((int)(self) + 4)))));
        int count;
        if ((0 == first)) {
            count = 0;
        }
        else {
            count = (((((*((int*)(((int)(self) + 8))))) - ((int)(first))) / 288));
        }
        return ((uint)(count));
    }
    
    /// <summary>
    /// The length is measured with strlen, so _Ptr must be zero-terminated, and the terminator is
    /// not copied as part of the size.
    /// </summary>
    public static unsafe std.basic_string<sbyte>* AssignString(
        std.basic_string<sbyte>* self, 
        sbyte* _Ptr) {
        uint length = Module.strlen(_Ptr);
        return AssignString(self, _Ptr, length);
    }
    
    /// <summary>
    /// The capacity at offset 24 chooses where the characters live. From 16 up, offset 4 holds a
    /// heap pointer; below that, the characters sit inline starting at offset 4.
    /// </summary>
    public static unsafe sbyte* StringCStr(
        std.basic_string<sbyte>* self) {
        int address;
        if ((16u <= ((uint)(*((int*)(((int)(self) + 24))))))) {
            address = (*((int*)(((int)(self) + 4))));
        }
        else {
            address = (((int)(self) + 4));
        }
        return ((sbyte*)(address));
    }
    
    /// <summary>
    /// Copies no allocator state, so nothing is initialized here.
    /// </summary>
    public static unsafe std._String_val<sbyte>* ConstructStringValue(
        std._String_val<sbyte>* self, 
        std.allocator<sbyte>* _Al) {
        return self;
    }
    
    public static unsafe std.allocator<sbyte>* ConstructCharAllocator(
        std.allocator<sbyte>* self, 
        std.allocator<sbyte>* other) {
        return self;
    }
    
    /// <summary>
    /// Capacity uses the end-of-storage pointer at offset 12 in place of last. For example, 1608
    /// bytes of storage give 3, whatever the current size is.
    /// </summary>
    public static unsafe uint MaterialVectorCapacity(
        std.vector<tMaterialInfo>* self) {
        uint first = ((uint)(*((int*)(((int)(self) + 4)))));
        int count;
        if ((0 == first)) {
            count = 0;
        }
        else {
            count = (((((*((int*)(((int)(self) + 12))))) - ((int)(first))) / 536));
        }
        return ((uint)(count));
    }
    
    /// <summary>
    /// Both begin and end write a raw element pointer into the caller's iterator and return that
    /// iterator, so an empty vector gives two equal pointers.
    /// </summary>
    public static unsafe std.vector<tMaterialInfo>.iterator* MaterialVectorBegin(
        std.vector<tMaterialInfo>* self, 
        std.vector<tMaterialInfo>.iterator* result) {
        *((int*)(result)) = *((int*)(((int)(self) + 4)));
        return result;
    }
    
    public static unsafe std.vector<tMaterialInfo>.iterator* MaterialVectorEnd(
        std.vector<tMaterialInfo>* self, 
        std.vector<tMaterialInfo>.iterator* result) {
        *((int*)(result)) = *((int*)(((int)(self) + 8)));
        return result;
    }
    
    /// <summary>
    /// Any existing block is not released here: the three pointers are simply zeroed, so callers
    /// must have freed or handed off the old storage first.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool BuyMaterialVector(
        std.vector<tMaterialInfo>* self, 
        uint _Capacity) {
        *((int*)(((int)(self) + 4))) = 0;
        *((int*)(((int)(self) + 8))) = 0;
        *((int*)(((int)(self) + 12))) = 0;
        // A request for zero elements allocates nothing, returns false and leaves the vector
        // empty.
        if ((0 == _Capacity)) {
            return false;
        }
        // 8012998 is the largest count whose byte size, count times 536, still fits in 32 bits
        // (8012998 × 536 = 4294966928). A larger request goes to the length error instead of
        // wrapping.
        if ((8012998u < _Capacity)) {
            ThrowMaterialVectorLengthError(self);
        }
        {
            int storage;
            // For example, a capacity of 3 gives 1608 bytes. First and last both start at the
            // block, and end sits 1608 bytes past it.
            uint byteCount = _Capacity * 536;
            storage = ((int)(Module.@new(byteCount)));
            *((int*)(((int)(self) + 4))) = storage;
            *((int*)(((int)(self) + 8))) = storage;
            *((int*)(((int)(self) + 12))) = ((int)(byteCount)) + storage;
        }
        return true;
    }
    
    /// <summary>
    /// Leaves the vector in the same all-zero state that ConstructMaterialVector produces, so it
    /// can be bought again.
    /// </summary>
    public static unsafe void TidyMaterialVector(
        std.vector<tMaterialInfo>* self) {
        uint first = ((uint)(*((int*)(((int)(self) + 4)))));
        if ((0 != first)) {
            delete(((void*)(first)));
        }
        *((int*)(((int)(self) + 4))) = 0;
        *((int*)(((int)(self) + 8))) = 0;
        *((int*)(((int)(self) + 12))) = 0;
    }
    
    /// <summary>
    /// Fills _Count elements starting at _Ptr with copies of _Val and returns the address just past
    /// them. For example, 2 elements give _Ptr plus 1072 bytes, which callers store as the new last
    /// pointer.
    /// </summary>
    public static unsafe tMaterialInfo* FillMaterials(
        std.vector<tMaterialInfo>* self, 
        tMaterialInfo* _Ptr, 
        uint _Count, 
        tMaterialInfo* _Val) {
        // The tag carries no data. It only selects the overload of UninitializedFillMaterials
        // meant for element types that are not plain scalars.
        std._Nonscalar_ptr_iterator_tag tag, defaultTag;
        tag = defaultTag;
        UninitializedFillMaterials(_Ptr, _Count, _Val, ((std.allocator<tMaterialInfo>*)(self)), tag);
        return ((tMaterialInfo*)(((int)((_Count * 536)) + ((int)(_Ptr)))));
    }
    
    /// <summary>
    /// Copies no allocator state and returns self.
    /// </summary>
    public static unsafe std._Vector_val<tMaterialInfo>* ConstructMaterialValue(
        std._Vector_val<tMaterialInfo>* self, 
        std.allocator<tMaterialInfo>* _Al) {
        return self;
    }
    
    public static unsafe std.allocator<tMaterialInfo>* ConstructMaterialAllocator(
        std.allocator<tMaterialInfo>* self) {
        return self;
    }
    
    /// <summary>
    /// Object counterpart of MaterialVectorCapacity, using 288-byte elements.
    /// </summary>
    public static unsafe uint ObjectVectorCapacity(
        std.vector<t3DObject>* self) {
        uint first = ((uint)(*((int*)(((int)(self) + 4)))));
        int count;
        if ((0 == first)) {
            count = 0;
        }
        else {
            count = (((((*((int*)(((int)(self) + 12))))) - ((int)(first))) / 288));
        }
        return ((uint)(count));
    }
    
    public static unsafe std.vector<t3DObject>.iterator* ObjectVectorBegin(
        std.vector<t3DObject>* self, 
        std.vector<t3DObject>.iterator* result) {
        *((int*)(result)) = *((int*)(((int)(self) + 4)));
        return result;
    }
    
    public static unsafe std.vector<t3DObject>.iterator* ObjectVectorEnd(
        std.vector<t3DObject>* self, 
        std.vector<t3DObject>.iterator* result) {
        *((int*)(result)) = *((int*)(((int)(self) + 8)));
        return result;
    }
    
    /// <summary>
    /// Object counterpart of BuyMaterialVector. The limit 14913080 is the largest count for which
    /// count times 288 fits in 32 bits (14913080 × 288 = 4294967040).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool BuyObjectVector(
        std.vector<t3DObject>* self, 
        uint _Capacity) {
        *((int*)(((int)(self) + 4))) = 0;
        *((int*)(((int)(self) + 8))) = 0;
        *((int*)(((int)(self) + 12))) = 0;
        if ((0 == _Capacity)) {
            return false;
        }
        if ((14913080u < _Capacity)) {
            ThrowObjectVectorLengthError(self);
        }
        {
            int storage;
            uint byteCount = _Capacity * 288;
            storage = ((int)(Module.@new(byteCount)));
            *((int*)(((int)(self) + 4))) = storage;
            *((int*)(((int)(self) + 8))) = storage;
            *((int*)(((int)(self) + 12))) = ((int)(byteCount)) + storage;
        }
        return true;
    }
    
    public static unsafe void TidyObjectVector(
        std.vector<t3DObject>* self) {
        uint first = ((uint)(*((int*)(((int)(self) + 4)))));
        if ((0 != first)) {
            delete(((void*)(first)));
        }
        *((int*)(((int)(self) + 4))) = 0;
        *((int*)(((int)(self) + 8))) = 0;
        *((int*)(((int)(self) + 12))) = 0;
    }
    
    /// <summary>
    /// Object counterpart of FillMaterials. The returned end is _Ptr plus _Count times 288 bytes.
    /// </summary>
    public static unsafe t3DObject* FillObjects(
        std.vector<t3DObject>* self, 
        t3DObject* _Ptr, 
        uint _Count, 
        t3DObject* _Val) {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag;
        tag = defaultTag;
        UninitializedFillObjects(_Ptr, _Count, _Val, ((std.allocator<t3DObject>*)(self)), tag);
        return ((t3DObject*)(((int)((_Count * 288)) + ((int)(_Ptr)))));
    }
    
    public static unsafe std._Vector_val<t3DObject>* ConstructObjectValue(
        std._Vector_val<t3DObject>* self, 
        std.allocator<t3DObject>* _Al) {
        return self;
    }
    
    public static unsafe std.allocator<t3DObject>* ConstructObjectAllocator(
        std.allocator<t3DObject>* self) {
        return self;
    }
    
    /// <summary>
    /// An iterator is just a raw element pointer in its first field, so dereferencing returns that
    /// pointer as is.
    /// </summary>
    public static unsafe tMaterialInfo* DereferenceMaterial(
        std.vector<tMaterialInfo>.iterator* self) {
        return ((tMaterialInfo*)(*((int*)(self))));
    }
    
    public static unsafe t3DObject* DereferenceObject(
        std.vector<t3DObject>.iterator* self) {
        return ((t3DObject*)(*((int*)(self))));
    }
    
    /// <summary>
    /// Same buffer choice as StringCStr: a capacity of 16 or more means heap storage, anything
    /// smaller means inline storage at offset 4.
    /// </summary>
    public static unsafe sbyte* StringPointer(
        std.basic_string<sbyte>* self) {
        int address;
        if ((16u <= ((uint)(*((int*)(((int)(self) + 24))))))) {
            address = (*((int*)(((int)(self) + 4))));
        }
        else {
            address = (((int)(self) + 4));
        }
        return ((sbyte*)(address));
    }
    
    /// <summary>
    /// The count is ignored because delete needs only the pointer.
    /// </summary>
    public static unsafe void DeallocateChars(
        std.allocator<sbyte>* self, 
        sbyte* _Ptr, 
        uint count) {
        delete(((void*)(_Ptr)));
    }
    
    /// <summary>
    /// Fixed at the same limit that BuyMaterialVector enforces, so the two checks agree.
    /// </summary>
    public static unsafe uint MaterialVectorMaxSize(
        std.vector<tMaterialInfo>* self) {
        return 8012998u;
    }
    
    /// <summary>
    /// Has an empty body. Shrinking or clearing the vector only moves pointers and runs no
    /// per-element cleanup.
    /// </summary>
    public static unsafe void DestroyMaterialRange(
        std.vector<tMaterialInfo>* self, 
        tMaterialInfo* _First, 
        tMaterialInfo* _Last) {
    }
    
    public static unsafe std.allocator<tMaterialInfo>* ConstructMaterialAllocator(
        std.allocator<tMaterialInfo>* self, 
        std.allocator<tMaterialInfo>* other) {
        return self;
    }
    
    public static unsafe void DeallocateMaterials(
        std.allocator<tMaterialInfo>* self, 
        tMaterialInfo* _Ptr, 
        uint count) {
        delete(((void*)(_Ptr)));
    }
    
    /// <summary>
    /// The count is multiplied by 536 in 32 bits. Counts above MaterialAllocatorMaxSize would wrap,
    /// so callers must keep within that limit.
    /// </summary>
    public static unsafe tMaterialInfo* AllocateMaterials(
        std.allocator<tMaterialInfo>* self, 
        uint _Count) {
        return ((tMaterialInfo*)(Module.@new((_Count * 536))));
    }
    
    public static unsafe uint ObjectVectorMaxSize(
        std.vector<t3DObject>* self) {
        return 14913080u;
    }
    
    public static unsafe void DestroyObjectRange(
        std.vector<t3DObject>* self, 
        t3DObject* _First, 
        t3DObject* _Last) {
    }
    
    public static unsafe std.allocator<t3DObject>* ConstructObjectAllocator(
        std.allocator<t3DObject>* self, 
        std.allocator<t3DObject>* other) {
        return self;
    }
    
    public static unsafe void DeallocateObjects(
        std.allocator<t3DObject>* self, 
        t3DObject* _Ptr, 
        uint count) {
        delete(((void*)(_Ptr)));
    }
    
    /// <summary>
    /// Object counterpart of AllocateMaterials with 288-byte elements. The same wrap limit applies
    /// at 14913080 elements.
    /// </summary>
    public static unsafe t3DObject* AllocateObjects(
        std.allocator<t3DObject>* self, 
        uint _Count) {
        return ((t3DObject*)(Module.@new((_Count * 288))));
    }
    
    public static unsafe std.vector<tMaterialInfo>.iterator* ConstructMaterialIterator(
        std.vector<tMaterialInfo>.iterator* self, 
        tMaterialInfo* _Ptr) {
        *((int*)(self)) = ((int)(_Ptr));
        return self;
    }
    
    /// <summary>
    /// Moves by whole elements. For example, an offset of -2 moves back 1072 bytes, and nothing
    /// checks the vector's bounds.
    /// </summary>
    public static unsafe std.vector<tMaterialInfo>.iterator* AdvanceMaterialIterator(
        std.vector<tMaterialInfo>.iterator* self, 
        int _Off) {
        *((int*)(self)) = *((int*)(self)) + (_Off * 536);
        return self;
    }
    
    public static unsafe tMaterialInfo* DereferenceConstMaterial(
        std.vector<tMaterialInfo>.const_iterator* self) {
        return ((tMaterialInfo*)(*((int*)(self))));
    }
    
    public static unsafe std.vector<t3DObject>.iterator* ConstructObjectIterator(
        std.vector<t3DObject>.iterator* self, 
        t3DObject* _Ptr) {
        *((int*)(self)) = ((int)(_Ptr));
        return self;
    }
    
    /// <summary>
    /// Moves by whole 288-byte elements in either direction, without a bounds check.
    /// </summary>
    public static unsafe std.vector<t3DObject>.iterator* AdvanceObjectIterator(
        std.vector<t3DObject>.iterator* self, 
        int _Off) {
        *((int*)(self)) = *((int*)(self)) + (_Off * 288);
        return self;
    }
    
    public static unsafe t3DObject* DereferenceConstObject(
        std.vector<t3DObject>.const_iterator* self) {
        return ((t3DObject*)(*((int*)(self))));
    }
    
    /// <summary>
    /// Starts from the empty inline state and then assigns strlen(_Ptr) characters, so _Ptr must be
    /// a zero-terminated string.
    /// </summary>
    public static unsafe std.basic_string<sbyte>* ConstructString(
        std.basic_string<sbyte>* self, 
        sbyte* _Ptr) {
        *((int*)(((int)(self) + 24))) = 15;
        *((int*)(((int)(self) + 20))) = 0;
        *((sbyte*)(((int)(self) + 4))) = 0;
        {
            uint length = Module.strlen(_Ptr);
            AssignString(self, _Ptr, length);
        }
        return self;
    }
    
    /// <summary>
    /// The largest size is one below uint.MaxValue, which leaves uint.MaxValue free for
    /// AssignString's "whole string" count.
    /// </summary>
    public static unsafe uint StringMaxSize(
        std.basic_string<sbyte>* self) {
        return 4294967294u;
    }
    
    /// <summary>
    /// Reports whether _Ptr points into the live characters of this string, from the first
    /// character up to, but not including, the terminator position. This lets an assignment detect
    /// that its source overlaps its own buffer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IsInsideString(
        std.basic_string<sbyte>* self, 
        sbyte* _Ptr) {
        std.basic_string<sbyte>* buffer;
        int data, first;
        uint reserved = *((uint*)(((int)(self) + 24)));
        // With heap storage the first character is at the address stored at offset 4. Otherwise it
        // is offset 4 itself.
        if ((16u <= reserved)) {
            buffer = ((std.basic_string<sbyte>*)(((int)(self) + 4)));
            first = *((int*)(buffer));
        }
        else {
            buffer = ((std.basic_string<sbyte>*)(((int)(self) + 4)));
            first = ((int)(buffer));
        }
        if (!(((uint)(_Ptr)) < ((uint)(first)))) {
            if ((16u <= reserved)) {
                data = *((int*)(buffer));
            }
            else {
                data = ((int)(buffer));
            }
            // The upper bound is data plus size. For example, with data at 1000 and size 5,
            // pointers 1000 to 1004 count as inside and 1005 does not.
            if (!(((uint)((*((int*)(((int)(self) + 20)))) + data)) <= ((uint)(_Ptr)))) {
                return true;
            }
        }
        return false;
    }
    
    public static unsafe uint MaterialAllocatorMaxSize(
        std.allocator<tMaterialInfo>* self) {
        return 8012998u;
    }
    
    public static unsafe uint ObjectAllocatorMaxSize(
        std.allocator<t3DObject>* self) {
        return 14913080u;
    }
    
    public static unsafe std.vector<tMaterialInfo>.const_iterator* ConstructConstMaterialIterator(
        std.vector<tMaterialInfo>.const_iterator* self, 
        tMaterialInfo* _Ptr) {
        *((int*)(self)) = ((int)(_Ptr));
        return self;
    }
    
    /// <summary>
    /// Distance is the byte difference divided by 536, so it is negative when self lies before
    /// _Right. For example, 1608 bytes give 3.
    /// </summary>
    public static unsafe int MaterialIteratorDistance(
        std.vector<tMaterialInfo>.const_iterator* self, 
        std.vector<tMaterialInfo>.const_iterator* _Right) {
        return (((((*((int*)(self))) - (*((int*)(_Right))))) / 536));
    }
    
    public static unsafe std.vector<t3DObject>.const_iterator* ConstructConstObjectIterator(
        std.vector<t3DObject>.const_iterator* self, 
        t3DObject* _Ptr) {
        *((int*)(self)) = ((int)(_Ptr));
        return self;
    }
    
    /// <summary>
    /// Same computation as MaterialIteratorDistance for 288-byte elements.
    /// </summary>
    public static unsafe int ObjectIteratorDistance(
        std.vector<t3DObject>.const_iterator* self, 
        std.vector<t3DObject>.const_iterator* _Right) {
        return (((((*((int*)(self))) - (*((int*)(_Right))))) / 288));
    }
    
    public static unsafe std.allocator<sbyte>* ConstructCharAllocator(
        std.allocator<sbyte>* self) {
        return self;
    }
    
    public static unsafe sbyte* AllocateChars(
        std.allocator<sbyte>* self, 
        uint _Count) {
        return ((sbyte*)(Module.@new(_Count)));
    }
    
    /// <summary>
    /// No element-size limit applies to single-byte characters, so the full 32-bit range is
    /// reported.
    /// </summary>
    public static unsafe uint CharAllocatorMaxSize(
        std.allocator<sbyte>* self) {
        return uint.MaxValue;
    }
    
    /// <summary>
    /// Builds a default tag and forwards to the tagged overload, which does the actual fill.
    /// </summary>
    public static unsafe void UninitializedFillMaterials(
        tMaterialInfo* _First, 
        uint _Count, 
        tMaterialInfo* _Val, 
        std.allocator<tMaterialInfo>* _Al) {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag;
        tag = defaultTag;
        UninitializedFillMaterials(_First, _Count, _Val, _Al, tag);
    }
    
    public static unsafe void UninitializedFillObjects(
        t3DObject* _First, 
        uint _Count, 
        t3DObject* _Val, 
        std.allocator<t3DObject>* _Al) {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag;
        tag = defaultTag;
        UninitializedFillObjects(_First, _Count, _Val, _Al, tag);
    }
    
    /// <summary>
    /// Has an empty body. Removing elements performs no per-element cleanup.
    /// </summary>
    public static unsafe void DestroyMaterials(
        tMaterialInfo* _First, 
        tMaterialInfo* _Last, 
        std.allocator<tMaterialInfo>* _Al) {
    }
    
    /// <summary>
    /// Copies the range [_First, _Last) into raw storage at _Ptr and returns whatever
    /// UninitializedCopyMaterials returns. Vector growth stores that result as its new last
    /// pointer.
    /// </summary>
    public static unsafe tMaterialInfo* CopyMaterialsInto(
        std.vector<tMaterialInfo>* self, 
        tMaterialInfo* _First, 
        tMaterialInfo* _Last, 
        tMaterialInfo* _Ptr) {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag;
        tag = defaultTag;
        return UninitializedCopyMaterials(_First, _Last, _Ptr, ((std.allocator<tMaterialInfo>*)(self)), tag);
    }
    
    /// <summary>
    /// Forwards to the tagged overload, which does the element copy.
    /// </summary>
    public static unsafe tMaterialInfo* CopyMaterials(
        tMaterialInfo* _First, 
        tMaterialInfo* _Last, 
        tMaterialInfo* _Dest) {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag;
        tag = defaultTag;
        return CopyMaterials(_First, _Last, _Dest, tag);
    }
    
    public static unsafe tMaterialInfo* AllocateMaterialArray(
        uint _Count, 
        tMaterialInfo* hint) {
        return ((tMaterialInfo*)(Module.@new((_Count * 536))));
    }
    
    public static unsafe void DestroyObjects(
        t3DObject* _First, 
        t3DObject* _Last, 
        std.allocator<t3DObject>* _Al) {
    }
    
    /// <summary>
    /// Object counterpart of CopyMaterialsInto, forwarding to UninitializedCopyObjects.
    /// </summary>
    public static unsafe t3DObject* CopyObjectsInto(
        std.vector<t3DObject>* self, 
        t3DObject* _First, 
        t3DObject* _Last, 
        t3DObject* _Ptr) {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag;
        tag = defaultTag;
        return UninitializedCopyObjects(_First, _Last, _Ptr, ((std.allocator<t3DObject>*)(self)), tag);
    }
    
    public static unsafe t3DObject* CopyObjects(
        t3DObject* _First, 
        t3DObject* _Last, 
        t3DObject* _Dest) {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag;
        tag = defaultTag;
        return CopyObjects(_First, _Last, _Dest, tag);
    }
    
    /// <summary>
    /// The hint is ignored, and 288 bytes are requested per element.
    /// </summary>
    public static unsafe t3DObject* AllocateObjectArray(
        uint _Count, 
        t3DObject* hint) {
        return ((t3DObject*)(Module.@new((_Count * 288))));
    }
    
    /// <summary>
    /// One byte per character is requested, and the hint is ignored.
    /// </summary>
    public static unsafe sbyte* AllocateCharArray(
        uint _Count, 
        sbyte* hint) {
        return ((sbyte*)(Module.@new(_Count)));
    }
    
    /// <summary>
    /// Both parameters are ignored. Only the tag's type matters, because it steers overload
    /// selection.
    /// </summary>
    public static unsafe std._Nonscalar_ptr_iterator_tag MaterialIteratorCategory(
        tMaterialInfo** first, 
        tMaterialInfo** last) {
        std._Nonscalar_ptr_iterator_tag tag;
        return tag;
    }
    
    public static unsafe std._Nonscalar_ptr_iterator_tag ObjectIteratorCategory(
        t3DObject** first, 
        t3DObject** last) {
        std._Nonscalar_ptr_iterator_tag tag;
        return tag;
    }
    
    public static unsafe void DestroyMaterials(
        tMaterialInfo* _First, 
        tMaterialInfo* _Last, 
        std.allocator<tMaterialInfo>* _Al, 
        std._Nonscalar_ptr_iterator_tag category) {
    }
    
    /// <summary>
    /// Builds a default tag and forwards to the tagged overload, which copies the elements.
    /// </summary>
    public static unsafe tMaterialInfo* UninitializedCopyMaterials(
        tMaterialInfo* _First, 
        tMaterialInfo* _Last, 
        tMaterialInfo* _Dest, 
        std.allocator<tMaterialInfo>* _Al) {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag;
        tag = defaultTag;
        return UninitializedCopyMaterials(_First, _Last, _Dest, _Al, tag);
    }
    
    public static unsafe void DestroyObjects(
        t3DObject* _First, 
        t3DObject* _Last, 
        std.allocator<t3DObject>* _Al, 
        std._Nonscalar_ptr_iterator_tag category) {
    }
    
    public static unsafe t3DObject* UninitializedCopyObjects(
        t3DObject* _First, 
        t3DObject* _Last, 
        t3DObject* _Dest, 
        std.allocator<t3DObject>* _Al) {
        std._Nonscalar_ptr_iterator_tag tag, defaultTag;
        tag = defaultTag;
        return UninitializedCopyObjects(_First, _Last, _Dest, _Al, tag);
    }
    
    /// <summary>
    /// These per-element destroy helpers have empty bodies, so destroying an element leaves its
    /// memory untouched.
    /// </summary>
    public static unsafe void DestroyMaterial(
        std.allocator<tMaterialInfo>* self, 
        tMaterialInfo* _Ptr) {
    }
    
    public static unsafe void DestroyObject(
        std.allocator<t3DObject>* self, 
        t3DObject* _Ptr) {
    }
    
    public static unsafe void DestroyMaterialAt(
        tMaterialInfo* _Ptr) {
    }
    
    public static unsafe void DestroyObjectAt(
        t3DObject* _Ptr) {
    }

    /// <summary>
    /// Returns the magnitude; NaN stays NaN, and negative zero becomes positive zero.
    /// </summary>
    public static double abs(
        double _X) {
        return (System.Math.Abs(_X));
    }

    

    /// <summary>
    /// The pointer slot is exchanged as a 32-bit integer, which matches the 32-bit pointer
    /// arithmetic used throughout these helpers. The previous pointer is returned.
    /// </summary>
    public static unsafe void* InterlockedExchangePointer(
        void** pp, 
        void* pNew) {
        return (((void*)(InterlockedExchange(((int*)(pp)), ((int)(pNew))))));
    }

    

    /// <summary>
    /// Returns a fixed code page rather than asking the system.
    /// </summary>
    public static uint GetConversionCodePage() {
        return 3u;
    }

    

    /// <summary>
    /// Raises the structured exception without arguments, so handlers see only the code and flags.
    /// </summary>
    public static unsafe void RaiseAtlException(
        uint dwExceptionCode, 
        uint dwExceptionFlags) {
        RaiseException(dwExceptionCode, dwExceptionFlags, 0, null);
    }

    

    /// <summary>
    /// Stores the result code in the first field. That code is all the object carries.
    /// </summary>
    public static unsafe ATL.CAtlException* ConstructAtlException(
        ATL.CAtlException* self, 
        int hr) {
        *((int*)(self)) = hr;
        return self;
    }

    /// <summary>
    /// Turns a native exception raised while the lock is set up into a negative return code. One
    /// particular exception code maps to one result, and any other maps to a second. A return of 0
    /// means the lock is ready and TerminateLock may later delete it.
    /// </summary>
    public static unsafe int InitializeLock(
        ATL.CComCriticalSection* self) {
        int result = 0;
        try {
            InitializeCriticalSection(((_RTL_CRITICAL_SECTION*)(self)));
        }
        catch {
            int code;
            if ((-1073741801 != Marshal.GetExceptionCode())) {
                code = -2147467259;
            }
            else {
                code = -2147024882;
            }
            result = code;
        }
        return result;
    }

    /// <summary>
    /// Must be called only after a successful InitializeLock. It always returns 0.
    /// </summary>
    public static unsafe int TerminateLock(
        ATL.CComCriticalSection* self) {
        DeleteCriticalSection(((_RTL_CRITICAL_SECTION*)(self)));
        return 0;
    }

    /// <summary>
    /// The module instance handle is the pointer stored at offset 4.
    /// </summary>
    public static unsafe HINSTANCE__* GetModuleInstance(
        ATL.CAtlBaseModule* self) {
        return ((HINSTANCE__*)(*((int*)(((int)(self) + 4)))));
    }

    

    /// <summary>
    /// Copies a BSTR by its byte length, so embedded zeros and odd byte counts survive. A null
    /// source gives a null copy.
    /// </summary>
    public static unsafe ATL.CComBSTR* CopyBstr(
        ATL.CComBSTR* self, 
        ATL.CComBSTR* src) {
        int copy;
        uint source = ((uint)(*((int*)(src))));
        if ((0 == source)) {
            copy = 0;
        }
        else {
            copy = ((int)(SysAllocStringByteLen(((sbyte*)(*((int*)(src)))), SysStringByteLen(((ushort*)(source))))));
        }
        *((int*)(self)) = copy;
        // A non-null source with a null copy means allocation failed. This throws, so a caller
        // never holds a silently empty copy of a non-empty string.
        if (((0 != *((int*)(src))) && (0 == copy))) {
            AtlThrow(-2147024882);
        }
        return self;
    }

    /// <summary>
    /// Returns a new copy that the caller owns, or null when self holds nothing. Unlike CopyBstr,
    /// allocation failure is not turned into an exception here.
    /// </summary>
    public static unsafe ushort* CopyBstrValue(
        ATL.CComBSTR* self) {
        uint source = ((uint)(*((int*)(self))));
        if ((0 == source)) {
            return ((ushort*)(0));
        }
        return SysAllocStringByteLen(((sbyte*)(*((int*)(self)))), SysStringByteLen(((ushort*)(source))));
    }

    /// <summary>
    /// Only the pointer is tested, so a zero-length but allocated BSTR counts as not empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool IsBstrEmpty(
        ATL.CComBSTR* self) {
        return (0 == *((int*)(self)));
    }

    /// <summary>
    /// The type field is cleared before copying. VariantCopy clears its destination first, so it
    /// must not find an uninitialized value there.
    /// </summary>
    public static unsafe ATL.CComVariant* CopyVariant(
        ATL.CComVariant* self, 
        ATL.CComVariant* varSrc) {
        *((short*)(self)) = 0;
        {
            int result = VariantCopy(((tagVARIANT*)(self)), ((tagVARIANT*)(varSrc)));
            // On failure the variant is marked with type 10 and the failing result is kept at
            // offset 8, so the error stays visible in the value itself.
            if ((result < 0)) {
                *((short*)(self)) = 10;
                *((int*)(((int)(self) + 8))) = result;
            }
        }
        return self;
    }

    /// <summary>
    /// Returns VariantCopy's result directly and does not stamp a failure into the variant.
    /// </summary>
    public static unsafe int CopyVariantValue(
        ATL.CComVariant* self, 
        tagVARIANT* pSrc) {
        return VariantCopy(((tagVARIANT*)(self)), pSrc);
    }

    /// <summary>
    /// Same copy as CopyVariant without clearing the type first, so self must already hold a valid
    /// variant.
    /// </summary>
    public static unsafe void InternalCopyVariant(
        ATL.CComVariant* self, 
        tagVARIANT* pSrc) {
        int result = VariantCopy(((tagVARIANT*)(self)), pSrc);
        if ((result < 0)) {
            *((short*)(self)) = 10;
            *((int*)(((int)(self) + 8))) = result;
        }
    }

    /// <summary>
    /// Move construction: the handle is taken from h and h is zeroed, so exactly one object owns
    /// it.
    /// </summary>
    public static unsafe ATL.CHandle* ConstructHandle(
        ATL.CHandle* self, 
        ATL.CHandle* h) {
        *((int*)(self)) = 0;
        void* handle = ((void*)(*((int*)(h))));
        *((int*)(h)) = 0;
        *((int*)(self)) = ((int)(handle));
        return self;
    }

    /// <summary>
    /// Overwrites the stored handle without closing the one held before.
    /// </summary>
    public static unsafe void AttachHandle(
        ATL.CHandle* self, 
        void* h) {
        *((int*)(self)) = ((int)(h));
    }

    /// <summary>
    /// Hands the handle to the caller and zeroes self, so self will no longer touch it.
    /// </summary>
    public static unsafe void* DetachHandle(
        ATL.CHandle* self) {
        int handle = *((int*)(self));
        *((int*)(self)) = 0;
        return ((void*)(handle));
    }

    /// <summary>
    /// The atom array starts at offset 32 with data, count and allocated size. The data is released
    /// with free, and all three are zeroed so the array can be reused.
    /// </summary>
    public static unsafe void ClearWindowClassAtoms(
        ATL._ATL_WIN_MODULE70* self) {
        ATL._ATL_WIN_MODULE70* atoms = ((ATL._ATL_WIN_MODULE70*)(((int)(self) + 32)));
        uint data = ((uint)(*((int*)(atoms))));
        if ((0 != data)) {
            free(((void*)(data)));
            *((int*)(atoms)) = 0;
        }
        *((int*)(((int)(atoms) + 4))) = 0;
        *((int*)(((int)(atoms) + 8))) = 0;
    }

    

    /// <summary>
    /// Move construction, as in ConstructHandle: the key handle is taken from key and key is
    /// zeroed.
    /// </summary>
    public static unsafe ATL.CRegKey* ConstructRegKey(
        ATL.CRegKey* self, 
        ATL.CRegKey* key) {
        *((int*)(self)) = 0;
        HKEY__* handle = ((HKEY__*)(*((int*)(key))));
        *((int*)(key)) = 0;
        *((int*)(self)) = ((int)(handle));
        return self;
    }

    /// <summary>
    /// The caller takes ownership of the returned key, and self is left holding zero.
    /// </summary>
    public static unsafe HKEY__* DetachRegKey(
        ATL.CRegKey* self) {
        int handle = *((int*)(self));
        *((int*)(self)) = 0;
        return ((HKEY__*)(handle));
    }

    /// <summary>
    /// Stores hKey without closing any key held before.
    /// </summary>
    public static unsafe void AttachRegKey(
        ATL.CRegKey* self, 
        HKEY__* hKey) {
        *((int*)(self)) = ((int)(hKey));
    }

    

    /// <summary>
    /// Rejects a null module and one whose first field is not 44, returning the same negative code
    /// for both. Otherwise it zeroes the field at offset 28 and sets up the lock at offset 4,
    /// returning the lock's result.
    /// </summary>
    public static unsafe int InitializeWinModule(
        ATL._ATL_WIN_MODULE70* pWinModule) {
        if ((null == pWinModule)) {
            return -2147024809;
        }
        if ((44 != (*((int*)(pWinModule))))) {
            return -2147024809;
        }
        *((int*)(((int)(pWinModule) + 28))) = 0;
        return InitializeLock(((ATL.CComCriticalSection*)(((int)(pWinModule) + 4))));
    }

    

    /// <summary>
    /// Deep copy: self receives a fresh copy from CopyDynamicString rather than sharing src's
    /// buffer.
    /// </summary>
    public static unsafe CSpDynamicString* ConstructDynamicString(
        CSpDynamicString* self, 
        CSpDynamicString* src) {
        *((int*)(self)) = ((int)(CopyDynamicString(src)));
        return self;
    }

    /// <summary>
    /// Frees the held text with CoTaskMemFree but leaves the pointer unchanged, unlike
    /// ClearDynamicString.
    /// </summary>
    public static unsafe void DestroyDynamicString(
        CSpDynamicString* self) {
        CoTaskMemFree(((void*)(*((int*)(self)))));
    }

    /// <summary>
    /// Gives the text to the caller, who must release it with CoTaskMemFree. Self becomes null.
    /// </summary>
    public static unsafe ushort* DetachDynamicString(
        CSpDynamicString* self) {
        int text = *((int*)(self));
        *((int*)(self)) = 0;
        return ((ushort*)(text));
    }

    /// <summary>
    /// Frees the text and nulls the pointer, so clearing twice is harmless.
    /// </summary>
    public static unsafe void ClearDynamicString(
        CSpDynamicString* self) {
        CoTaskMemFree(((void*)(*((int*)(self)))));
        *((int*)(self)) = 0;
    }

    /// <summary>
    /// Data, count and allocated size at offsets 0, 4 and 8 start at zero, meaning no block.
    /// </summary>
    public static unsafe ATL.CSimpleArray<ushort>* ConstructSimpleArray(
        ATL.CSimpleArray<ushort>* self) {
        *((int*)(self)) = 0;
        *((int*)(((int)(self) + 4))) = 0;
        *((int*)(((int)(self) + 8))) = 0;
        return self;
    }

    /// <summary>
    /// Releases the block with free, matching how this array stores its data, and resets count and
    /// size.
    /// </summary>
    public static unsafe void DestroySimpleArray(
        ATL.CSimpleArray<ushort>* self) {
        uint data = ((uint)(*((int*)(self))));
        if ((0 != data)) {
            free(((void*)(data)));
            *((int*)(self)) = 0;
        }
        *((int*)(((int)(self) + 4))) = 0;
        *((int*)(((int)(self) + 8))) = 0;
    }

    /// <summary>
    /// The count at offset 4 is the number of elements, not bytes.
    /// </summary>
    public static unsafe int SimpleArraySize(
        ATL.CSimpleArray<ushort>* self) {
        return *((int*)(((int)(self) + 4)));
    }

    public static unsafe void ClearSimpleArray(
        ATL.CSimpleArray<ushort>* self) {
        uint data = ((uint)(*((int*)(self))));
        if ((0 != data)) {
            free(((void*)(data)));
            *((int*)(self)) = 0;
        }
        *((int*)(((int)(self) + 4))) = 0;
        *((int*)(((int)(self) + 8))) = 0;
    }

    /// <summary>
    /// Elements are two bytes wide, so index 3 lies 6 bytes past the data pointer. An index outside
    /// 0 to count minus 1 raises a structured exception with flags 1 instead of returning a
    /// pointer.
    /// </summary>
    public static unsafe ushort* SimpleArrayItem(
        ATL.CSimpleArray<ushort>* self, 
        int nIndex) {
        if (((0 <= nIndex) && (nIndex < *((int*)(((int)(self) + 4)))))) {
            return ((ushort*)((((nIndex * 2)) + *((int*)(self)))));
        }
        RaiseException(3221225612u, 1u, 0, null);
        // Returns null only if the raised exception is handled and execution continues.
        return null;
    }

    /// <summary>
    /// Float counterpart of abs. The magnitude is computed and returned as a float.
    /// </summary>
    public static float fabsf(
        float _X) 
    {
            
            return ((float)(System.Math.Abs(_X)));
        }

    public static float abs(
        float _X) {
        return ((float)(System.Math.Abs(_X)));
    }

    /// <summary>
    /// A null pointer stands for no text, and the other helpers accept it.
    /// </summary>
    public static unsafe CSpDynamicString* ConstructDynamicString(
        CSpDynamicString* self) {
        *((int*)(self)) = 0;
        return self;
    }

    /// <summary>
    /// Returns the address of the stored pointer so a native call can write a newly allocated
    /// string into it. Any text held before is not freed here.
    /// </summary>
    public static unsafe ushort** DynamicStringAddress(
        CSpDynamicString* self) {
        return ((ushort**)(self));
    }

    /// <summary>
    /// Converts the held wide text to a multibyte string in memory from CoTaskMemAlloc, which the
    /// caller must release with CoTaskMemFree. Null is returned when there is no text or the
    /// allocation fails.
    /// </summary>
    public static unsafe sbyte* CopyDynamicStringToChar(
        CSpDynamicString* self) {
        sbyte* buffer;
        uint size;
        uint text = ((uint)(*((int*)(self))));
        if ((0 != text)) {
            // A length of -1 makes the conversion include the terminator, so the size it reports
            // already counts the closing zero byte.
            size = ((uint)(WideCharToMultiByte(0, 0, ((ushort*)(text)), -1, null, 0, null, null)));
            buffer = ((sbyte*)(CoTaskMemAlloc(size)));
            if ((null != buffer)) {
                // The second pass writes into the buffer sized by the first pass. Its result is
                // not checked, so the buffer is returned either way.
                WideCharToMultiByte(0, 0, *((ushort**)(self)), -1, buffer, ((int)(size)), null, null);
            }
            return buffer;
        }
        return ((sbyte*)(0));
    }

    /// <summary>
    /// Each trig wrapper computes in double and narrows to float. Acos returns NaN outside -1 to 1,
    /// and the angles are in radians.
    /// </summary>
    public static float acosf(
        float _X) {
        return ((float)(System.Math.Acos(_X)));
    }

    public static float atanf(
        float _X) {
        return ((float)(System.Math.Atan(_X)));
    }

    public static float cosf(
        float _X) {
        return ((float)(System.Math.Cos(_X)));
    }

    public static float sinf(
        float _X) {
        return ((float)(System.Math.Sin(_X)));
    }

    public static float acos(
        float _X) {
        return ((float)(System.Math.Acos(_X)));
    }

    public static float atan(
        float _X) {
        return ((float)(System.Math.Atan(_X)));
    }

    public static float cos(
        float _X) {
        return ((float)(System.Math.Cos(_X)));
    }

    public static float sin(
        float _X) {
        return ((float)(System.Math.Sin(_X)));
    }
}

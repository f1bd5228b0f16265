// Stand-in for the MSVC C++ runtime, ATL, SAPI-helper and Win32 types that Module.cs, Node.cs,
// Scene.cs and FormMain name. They are outside code that this machine does not have; each is an
// opaque struct, used only through pointers, so that the program's own code compiles and runs.

namespace std
{
	public struct _Lockit { }
	public struct _Nonscalar_ptr_iterator_tag { }
	public struct _String_base { }
	public struct _String_val<T> { }
	public struct _Timevec { }
	public struct _Vector_val<T> { }
	public struct allocator<T> { }
	public struct basic_string<T> { }
	public struct c { }
	public struct locale { }
	public struct logic_error { }
	public struct vector<T> { public struct iterator { } public struct const_iterator { } }
}

namespace ATL
{
	public struct CAtlBaseModule { }
	public struct CAtlException { }
	public struct CComBSTR { }
	public struct CComCriticalSection { }
	public struct CComVariant { }
	public struct CHandle { }
	public struct CRegKey { }
	public struct CSimpleArray<T> { }
	public struct _ATL_WIN_MODULE70 { }
}

public struct CSpDynamicString { }
public struct exception { }
public struct _iobuf { }
public struct _s__ThrowInfo { }
public struct _AUX_RGBImageRec { }
public struct tagVARIANT { }
public struct tagPIXELFORMATDESCRIPTOR { }
public struct _OSVERSIONINFOA { }
public struct _RTL_CRITICAL_SECTION { }
public struct HDC__ { }
public struct HGLRC__ { }
public struct HWND__ { }
public struct HINSTANCE__ { }
public struct HKEY__ { }

using CustomControls.OS;

namespace CustomControls.OS
{
	#region Window Styles

	[Author("Doe, Jordan")]
		public enum WindowStyles: long
	{
		WS_OVERLAPPED       =   0x00000000,
		WS_POPUP            =   0x80000000,
		WS_CHILD            =   0x40000000,
		WS_MINIMIZE         =   0x20000000,
		WS_VISIBLE          =   0x10000000,
		WS_DISABLED         =   0x08000000,
		WS_CLIPSIBLINGS     =   0x04000000,
		WS_CLIPCHILDREN     =   0x02000000,
		WS_MAXIMIZE         =   0x01000000,
		/// <summary>
		/// WS_CAPTION combines WS_BORDER and WS_DLGFRAME: 0x00800000 | 0x00400000 = 0x00C00000.
		/// </summary>
		WS_CAPTION          =   0x00C00000,
		WS_BORDER           =   0x00800000,
		WS_DLGFRAME         =   0x00400000,
		WS_VSCROLL          =   0x00200000,
		WS_HSCROLL          =   0x00100000,
		WS_SYSMENU          =   0x00080000,
		WS_THICKFRAME       =   0x00040000,
		WS_GROUP            =   0x00020000,
		WS_TABSTOP          =   0x00010000,
		/// <summary>
		/// These two share bits with WS_GROUP and WS_TABSTOP, so Enum.ToString may return either
		/// name.
		/// </summary>
		WS_MINIMIZEBOX      =   0x00020000,
		WS_MAXIMIZEBOX      =   0x00010000,
		WS_TILED            =   WS_OVERLAPPED,
		WS_ICONIC           =   WS_MINIMIZE,
		WS_SIZEBOX          =   WS_THICKFRAME,
		WS_POPUPWINDOW      =   (WS_POPUP | WS_BORDER | WS_SYSMENU),
		WS_OVERLAPPEDWINDOW =   (WS_OVERLAPPED | WS_CAPTION | WS_SYSMENU | WS_THICKFRAME | WS_MINIMIZEBOX | WS_MAXIMIZEBOX),
		WS_TILEDWINDOW      =   WS_OVERLAPPEDWINDOW,
		WS_CHILDWINDOW      =   WS_CHILD
	}

	[Author("Doe, Jordan")]
		public enum WindowExStyles: int
	{
		WS_EX_DLGMODALFRAME	=1,
		WS_EX_NOPARENTNOTIFY=4,
		WS_EX_TOPMOST		=8,
		WS_EX_ACCEPTFILES	=16,
		WS_EX_TRANSPARENT	=32,
		WS_EX_MDICHILD		=64,
		WS_EX_TOOLWINDOW	=128,
		WS_EX_WINDOWEDGE	=256,
		WS_EX_CLIENTEDGE	=512,
		WS_EX_CONTEXTHELP	=1024,


		WS_EX_RIGHT				=4096,
		/// <summary>
		/// Zero-valued defaults: HasFlag on them always returns true, so test by absence of the
		/// opposite bit.
		/// </summary>
		WS_EX_LEFT				=0,
		WS_EX_RTLREADING			=8192,
		WS_EX_LTRREADING			=0,
		WS_EX_LEFTSCROLLBAR		=16384,
		WS_EX_RIGHTSCROLLBAR		=0,

		WS_EX_CONTROLPARENT	=65536,
		WS_EX_STATICEDGE	=131072,
		WS_EX_APPWINDOW		=262144,
		WS_EX_OVERLAPPEDWINDOW=(WS_EX_WINDOWEDGE|WS_EX_CLIENTEDGE),
		WS_EX_PALETTEWINDOW=(WS_EX_WINDOWEDGE|WS_EX_TOOLWINDOW|WS_EX_TOPMOST),
		WS_EX_LAYERED		= 0x00080000
	}

	#endregion

	#region Z Order Params

	[Author("Doe, Jordan")]
		public enum ZOrderPos: int
	{
		HWND_TOP		=0,
		HWND_BOTTOM		=1,
		/// <summary>
		/// Negative values are the special insert-after handles for topmost ordering.
		/// </summary>
		HWND_TOPMOST	=-1,
		HWND_NOTOPMOST	=-2
	}

	#endregion
}

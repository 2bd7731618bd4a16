/*
 * Managed wrappers over native VCL objects. VCLCollectionSynchronizer and VCLItemReff each hold a
 * native pointer and run VCLRelease when disposed explicitly, and VCLItemReff can also drop its
 * delete notifier. Net forwards Delete and Clear calls by handle to Module1. VclDesignerEventArgs
 * carries a designer action, text and instance as read-only values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace Vcl
{
	public partial class VCLCollectionSynchronizer : IDisposable
	{
		private unsafe global::Vcl.Native.TNatCollectionSynchronizer* m_Synchronizer;

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.VCLRelease();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
namespace Vcl
{
	public partial class VCLItemReff : IDisposable
	{
		private unsafe global::Vcl.Native.TItemReff* m_VCLReff;

		public unsafe void RemoveNotify()
		{
			int notifierId;
			global::Vcl.Native.TItemReff* reff = this.m_VCLReff;
			if (reff != null)
			{
				// The notifier id sits as an int 4 bytes into the native TItemReff; zero means
				// none is registered.
				notifierId = *(int*)((long)reff + 4L);
				if (notifierId != 0)
				{
					// The slot is zeroed after removal, so a second RemoveNotify call does
					// nothing.
					Module1.VCL_RemoveComponentDeleteNotifier(notifierId);
					*(int*)((long)reff + 4L) = 0;
				}
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.VCLRelease();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
namespace Vcl.Native.TStrings
{
	public class Net
	{
		public static void Delete(int handle, int index)
		{
			Module1.cny(handle, index);
		}

		public static void Clear(int handle)
		{
			Module1.cnz(handle);
		}

		public Net()
		{
		}
	}
}
namespace Vcl.Native
{
	public class VclDesignerEventArgs : EventArgs
	{
		private int _m_Action;

		private string _m_String;

		private int _m_Instance;

		public int Action
		{
			get
			{
				return this._m_Action;
			}
		}

		public string Text
		{
			get
			{
				return this._m_String;
			}
		}

		public int Instance
		{
			get
			{
				return this._m_Instance;
			}
		}

		public VclDesignerEventArgs(DESIGN_NOTIFY _a_Action, int _a_Instance, string AString)
		{
			// The DESIGN_NOTIFY value is stored as its int, which Action returns.
			this._m_Action = (int)_a_Action;
			this._m_String = AString;
			this._m_Instance = _a_Instance;
		}
	}
}

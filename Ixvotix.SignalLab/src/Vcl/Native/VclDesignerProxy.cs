/*
 * Shares one reference-counted designer proxy. AddReff creates it on the first call and returns
 * that same instance afterwards, and RemoveReff disposes and drops it when the count gets back to
 * zero. DesignerNotify forwards notifications to Notify subscribers.
 */
using System;
using Vcl.Native;
using OpenWire.Native;

namespace Vcl.Native
{
public partial class VclDesignerProxy : IDisposable
{
	unsafe private VclInternalDesignerProxy* fProxy;

	private static VclDesignerProxy fInstance;
	private static int fRefCounter;

	public static VclDesignerProxy AddReff()
	{
		// The post-increment compares the old count, so the first call sees 0 and creates the
		// instance, while a second call sees 1 and reuses it.
		if( fRefCounter++ == 0 )
			fInstance = new VclDesignerProxy();
			
		return fInstance;
	}

	public static void RemoveReff()
	{
		--fRefCounter;
		if( fRefCounter == 0 )
		{
			if( fInstance != null )
				fInstance.Dispose();

			fInstance = null;
		}
	}

	VclDesignerEvent fNotify;
	
	protected virtual void Dispose( bool disposing )
	{
		if( disposing )
		{
			DestroyProxy();
		}
	}
	
	public void Dispose()
	{
		Dispose( true );
		GC.SuppressFinalize( this );
	}

	public event VclDesignerEvent Notify
	{
		add{ fNotify += value; }
		remove{ fNotify -= value; }
	}
	
	public void DesignerNotify( DESIGN_NOTIFY Action, int Instance, string AString )
	{
		// Copying the delegate first means a handler removed between the check and the call cannot
		// leave it null.
		VclDesignerEvent handler = fNotify;
		if( handler != null )
			handler( this, new VclDesignerEventArgs( Action, Instance, AString ));
	}
}
}

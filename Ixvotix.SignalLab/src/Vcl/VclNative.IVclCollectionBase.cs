/*
 * One notification taking an action code and two integer handles, collection first and then item.
 */
using System;
using OpenWire;

namespace Vcl 
{
    public interface IVclCollectionBase
	{
	    void IntCollectionNotify( int Action, int Collection, int CollectionItem );
	}
}

// Declares the absent native half of Ixvotix.SignalLab: the C++ standard library types (lists,
// maps, iterators, exceptions) that the managed code reaches only through pointers.

namespace std
{
	public struct PinMap__const_iterator { }
	public struct PinMap__iterator { }
	public struct _Container_base12 { }
	public struct _Exception_ptr { }
	public struct _Iterator_base0 { }
	public struct _Iterator_base12 { }
	public struct av { }
	public struct exception { }
	public struct fj { }
	public struct fq { }
	public struct fr { }
	public struct gc { }
	public struct gd { }
	public struct ge { }
	public struct gf { }
	public struct gg { }
	public struct gh { }
	public struct gk { }
	public struct gn { }
	public struct gq { }
	public struct gr { public struct _Node { } }
	public struct gs { }
	public struct gt { }
	public struct gu { public struct _Node { } }
	public struct gv { }
	public struct gw { }
	public struct gx { }
	public struct gy { }
	public struct gz { public struct _Node { } }
	public struct ha { }
	public struct hb { }
	public struct hc { }
	public struct hw { }
	public struct hx { }
	public struct ia { }
	public struct ib { }
	public struct ie { }
	public struct ig { }
	public struct ii { }
	public struct ij { }
	public struct ik { }
	public struct il { }
}

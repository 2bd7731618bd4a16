internal partial class Module1 {
    /// <summary>
    /// The first 32-bit word of the native proxy holds a GCHandle to the managed VclDesignerProxy;
    /// the handle is rebuilt from that word and the call is forwarded with its arguments unchanged.
    /// </summary>
    internal static unsafe void DesignerProxyNotify(Vcl.Native.VclInternalDesignerProxy* proxy, DESIGN_NOTIFY Action, int Instance, string AString) {
        // Only four bytes are read through the int cast, so the handle must have been stored as
        // its low 32 bits, as the Create methods here store it with ToInt32.
        nint handle = new System.IntPtr(*(int*)proxy);
        // The cast of Target to VclDesignerProxy throws InvalidCastException if the handle holds
        // another type, and a null target fails at the DesignerNotify call.
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        ((Vcl.Native.VclDesignerProxy)gcHandle.Target).DesignerNotify(Action, Instance, AString);
    }

    /// <summary>
    /// Allocates a normal (strong) GCHandle so the component stays alive while native code holds
    /// only the 32-bit handle value; every Create must be paired with exactly one Free or the
    /// object is never collected.
    /// </summary>
    internal static unsafe ft* ComponentRootCreate(ft* root, System.ComponentModel.IComponent target) {
        // Alloc without a type argument makes a Normal handle. It fixes only the lifetime, not the
        // address, so the stored word is an opaque token and must never be dereferenced as the
        // object's location.
        System.IntPtr handle = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)target);
        *(int*)root = handle.ToInt32();
        // Returning root lets the caller chain the construction. The expected sequence is Create
        // once, Get any number of times, then Free once.
        return root;
    }

    /// <summary>
    /// Copying a root allocates a second, independent handle to the same target. Source and root
    /// then each own one handle and each need their own Free, so freeing one leaves the other
    /// usable.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ft* ComponentRootCreate(ft* root, ft* source) {
        nint sourceHandle = new System.IntPtr(*(int*)source);
        System.IntPtr handle;
        System.Runtime.InteropServices.GCHandle sourceRoot = (System.Runtime.InteropServices.GCHandle)sourceHandle;
        // sourceRoot.Target is read once. The new handle keeps whatever object source held at that
        // moment, and a later retarget of source does not follow into this root.
        handle = (nint)System.Runtime.InteropServices.GCHandle.Alloc(sourceRoot.Target);
        *(int*)root = handle.ToInt32();
        return root;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void ComponentRootFree(ft* root) {
        // Casting a zero or already freed handle value back to GCHandle and freeing it throws, so
        // Free must run once per Create; the slot is zeroed afterwards to mark it released.
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        gcHandle.Free();
        *(int*)root = 0;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.ComponentModel.IComponent ComponentRootGet(ft* root) {
        // Reads the target without taking ownership; the handle must still be allocated, since the
        // slot is zero after Free.
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        // Target hands back the object itself. The cast throws InvalidCastException if the handle
        // was retargeted to something that is not an IComponent.
        return (System.ComponentModel.IComponent)gcHandle.Target;
    }

    /// <summary>
    /// The begin iterator is the head's first-node pointer, which equals the head itself when the
    /// list is empty.
    /// </summary>
    internal static unsafe std.gd* FormItemListBegin(std.gc* list, std.gd* result) {
        *(int*)result = *(int*)*(int*)list;
        // An iterator is a single 32-bit word holding a node address, so the Equal and NotEqual
        // helpers compare iterators by that word alone.
        return result;
    }

    /// <summary>
    /// Removes every node whose stored item pointer equals the given value, not just the first
    /// match, and decrements the count at offset 4 once per removed node.
    /// </summary>
    internal static unsafe void FormItemListRemove(std.gc* list, Vcl.TFormItem** _Val_arg) {
        // The nodes form a ring through the sentinel head, so the walk needs no null checks;
        // reaching the head again ends it.
        std.gr._Node* node, head, prev;
        // The value is read before the walk begins, so removing a node cannot change what is being
        // compared even if _Val_arg points into that node.
        Vcl.TFormItem* value = (Vcl.TFormItem*)*(int*)_Val_arg;
        head = (std.gr._Node*)*(int*)list;
        // The list keeps a sentinel head node; its first word is the first real node, and an empty
        // list has the head pointing back to itself.
        node = (std.gr._Node*)*(int*)head;
        // Example: with nodes holding A, B, A and a count of 3, removing A unlinks the first and
        // third nodes, leaves head and B linked to each other both ways, and drops the count to 1.
        if ((nint)node != (nint)head) {
            do {
                // Offset 8 holds the stored item; offset 0 is the next link and offset 4 the
                // previous link, in 32-bit layout.
                if ((nint)(nuint)(uint)(*(int*)((nint)node + 8)) == (nint)value) {
                    // The matched node is spliced out. prev's next link becomes the following
                    // node, and that node's previous link becomes prev. When the match is the last
                    // node, the following node is the head, so the ring stays closed.
                    prev = (std.gr._Node*)*(int*)((nint)node + 4);
                    std.gr._Node* removed = node;
                    // The next node is taken before the matched node is unlinked and freed, so the
                    // loop never reads freed memory.
                    node = (std.gr._Node*)*(int*)node;
                    *(int*)prev = (int)node;
                    *(int*)((nint)node + 4) = (int)prev;
                    // Only the node itself is freed; the item it pointed to stays owned elsewhere.
                    delete(removed);
                    *(int*)((nint)list + 4) = *(int*)((nint)list + 4) + -1;
                } else {
                    // A non-matching node is passed over by its next link. Each real node is
                    // visited exactly once before the loop returns to the head.
                    node = (std.gr._Node*)*(int*)node;
                }
            } while ((nint)node != (nint)head);
        }
    }

    /// <summary>
    /// Same pattern as ComponentRootCreate, for a Cursor: a Normal handle's low 32 bits go into the
    /// root's first word and keep the Cursor alive until CursorRootFree.
    /// </summary>
    internal static unsafe fu* CursorRootCreate(fu* root, System.Windows.Forms.Cursor target) {
        System.IntPtr handle = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)target);
        *(int*)root = handle.ToInt32();
        return root;
    }

    /// <summary>
    /// Like the component copy overload, this gives root its own handle to source's target, so both
    /// roots must be freed separately.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe fu* CursorRootCreate(fu* root, fu* source) {
        nint sourceHandle = new System.IntPtr(*(int*)source);
        System.IntPtr handle;
        System.Runtime.InteropServices.GCHandle sourceRoot = (System.Runtime.InteropServices.GCHandle)sourceHandle;
        handle = (nint)System.Runtime.InteropServices.GCHandle.Alloc(sourceRoot.Target);
        *(int*)root = handle.ToInt32();
        return root;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void CursorRootFree(fu* root) {
        // The slot must still hold a live handle; after CursorRootFree it is zero and the
        // conversion below throws.
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        gcHandle.Free();
        *(int*)root = 0;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Forms.Cursor CursorRootGet(fu* root) {
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        // The cast throws InvalidCastException if the handle holds something other than a Cursor.
        return (System.Windows.Forms.Cursor)gcHandle.Target;
    }

    /// <summary>
    /// As with FormItemListBegin, an empty list yields the head itself, so begin equal to the end
    /// iterator means there are no items.
    /// </summary>
    internal static unsafe std.gf* CursorItemListBegin(std.ge* list, std.gf* result) {
        *(int*)result = *(int*)*(int*)list;
        return result;
    }

    /// <summary>
    /// The element count lives at offset 4 of the list, right after the head pointer; the removal
    /// loops keep it in step.
    /// </summary>
    internal static unsafe uint IntListSize(std.gg* list) {
        // The signed word is returned as uint, so a stored -1 would read as 4294967295.
        return (uint)(*(int*)((nint)list + 4));
    }

    /// <summary>
    /// Same walk as FormItemListRemove but compares the stored int by value; all equal entries are
    /// removed.
    /// </summary>
    internal static unsafe void IntListRemove(std.gg* list, int* _Val_arg) {
        std.gz._Node* node, head, prev;
        // value is copied before the walk, so a _Val_arg pointing into a node that gets removed
        // still compares against the original number.
        int value = *_Val_arg;
        head = (std.gz._Node*)*(int*)list;
        node = (std.gz._Node*)*(int*)head;
        if ((nint)node != (nint)head) {
            do {
                // Example: a list 5, 7, 5 with count 3 and value 5 leaves only 7 with count 1.
                // With value 9 nothing is unlinked and the count stays 3.
                if (*(int*)((nint)node + 8) == value) {
                    prev = (std.gz._Node*)*(int*)((nint)node + 4);
                    std.gz._Node* removed = node;
                    node = (std.gz._Node*)*(int*)node;
                    *(int*)prev = (int)node;
                    *(int*)((nint)node + 4) = (int)prev;
                    // The int lives inside the node at offset 8, so freeing the node also discards
                    // the stored number; nothing else needs releasing.
                    delete(removed);
                    *(int*)((nint)list + 4) = *(int*)((nint)list + 4) + -1;
                } else {
                    node = (std.gz._Node*)*(int*)node;
                }
            } while ((nint)node != (nint)head);
        }
    }

    /// <summary>
    /// The Hashtable stays reachable through this handle even if no managed reference remains,
    /// until HashtableRootFree releases it.
    /// </summary>
    internal static unsafe fv* HashtableRootCreate(fv* root, System.Collections.Hashtable target) {
        System.IntPtr handle = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)target);
        *(int*)root = handle.ToInt32();
        return root;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void HashtableRootFree(fv* root) {
        // Freeing twice is not possible through this slot, because the zero written below makes a
        // second call throw on conversion.
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        gcHandle.Free();
        *(int*)root = 0;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Collections.Hashtable HashtableRootGet(fv* root) {
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        // The cast throws InvalidCastException if the handle holds something other than a
        // Hashtable.
        return (System.Collections.Hashtable)gcHandle.Target;
    }

    internal static unsafe Vcl.TFormItem** FormItemIteratorValue(std.gd* iterator) {
        // The item pointer is reached at offset 8 of the node the iterator refers to.
        return (Vcl.TFormItem**)(*(int*)iterator + 8);
    }

    /// <summary>
    /// U1 marshaling returns the bool as a single byte, the size a native bool result expects.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FormItemIteratorNotEqual(std.fq* iterator, std.fq* _Right) {
        // Two iterators differ only when their node addresses differ; nothing checks that they
        // belong to the same list.
        return *(int*)iterator != *(int*)_Right;
    }

    /// <summary>
    /// Stores a Normal handle to the collection in the first word of root, with the same Create,
    /// Get and Free pairing as the other typed roots.
    /// </summary>
    internal static unsafe fw* CollectionRootCreate(fw* root, Vcl.IVclCollectionBase target) {
        System.IntPtr handle = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)target);
        *(int*)root = handle.ToInt32();
        return root;
    }

    /// <summary>
    /// The copy gets its own handle to source's current target and must be freed separately from
    /// source.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe fw* CollectionRootCreate(fw* root, fw* source) {
        nint sourceHandle = new System.IntPtr(*(int*)source);
        System.IntPtr handle;
        System.Runtime.InteropServices.GCHandle sourceRoot = (System.Runtime.InteropServices.GCHandle)sourceHandle;
        handle = (nint)System.Runtime.InteropServices.GCHandle.Alloc(sourceRoot.Target);
        *(int*)root = handle.ToInt32();
        return root;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void CollectionRootFree(fw* root) {
        // The handle value must come from a Create that has not yet been freed.
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        gcHandle.Free();
        *(int*)root = 0;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Vcl.IVclCollectionBase CollectionRootGet(fw* root) {
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        // The cast throws InvalidCastException if the handle holds an object that does not
        // implement IVclCollectionBase.
        return (Vcl.IVclCollectionBase)gcHandle.Target;
    }

    /// <summary>
    /// The IBasicVclComponent is kept alive through the handle until ComponentBaseRootFree runs.
    /// </summary>
    internal static unsafe fx* ComponentBaseRootCreate(fx* root, Vcl.IBasicVclComponent target) {
        System.IntPtr handle = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)target);
        *(int*)root = handle.ToInt32();
        return root;
    }

    /// <summary>
    /// Each copied root owns a separate handle to source's target.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe fx* ComponentBaseRootCreate(fx* root, fx* source) {
        nint sourceHandle = new System.IntPtr(*(int*)source);
        System.IntPtr handle;
        System.Runtime.InteropServices.GCHandle sourceRoot = (System.Runtime.InteropServices.GCHandle)sourceHandle;
        handle = (nint)System.Runtime.InteropServices.GCHandle.Alloc(sourceRoot.Target);
        *(int*)root = handle.ToInt32();
        return root;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void ComponentBaseRootFree(fx* root) {
        // After Free the slot reads zero, so a later Get or Free on it throws instead of reaching
        // a stale object.
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        gcHandle.Free();
        *(int*)root = 0;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Vcl.IBasicVclComponent ComponentBaseRootGet(fx* root) {
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        // The cast throws InvalidCastException if the handle holds an object that does not
        // implement IBasicVclComponent.
        return (Vcl.IBasicVclComponent)gcHandle.Target;
    }

    /// <summary>
    /// Returns a pointer into the node, not the item, so writing through it replaces the stored
    /// TCursorItem pointer in place.
    /// </summary>
    internal static unsafe Vcl.TCursorItem** CursorItemIteratorValue(std.gf* iterator) {
        return (Vcl.TCursorItem**)(*(int*)iterator + 8);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CursorItemIteratorNotEqual(std.fj* iterator, std.fj* _Right) {
        // Compares node addresses only, like FormItemIteratorNotEqual.
        return *(int*)iterator != *(int*)_Right;
    }

    /// <summary>
    /// DesignerProxyNotify reads a handle to a VclDesignerProxy from the first word of its proxy,
    /// and a root filled here has that same one-word layout.
    /// </summary>
    internal static unsafe fy* DesignerProxyRootCreate(fy* root, Vcl.Native.VclDesignerProxy target) {
        System.IntPtr handle = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)target);
        *(int*)root = handle.ToInt32();
        return root;
    }

    /// <summary>
    /// The copy holds its own handle to the same VclDesignerProxy, so the proxy stays alive until
    /// both roots are freed.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe fy* DesignerProxyRootCreate(fy* root, fy* source) {
        nint sourceHandle = new System.IntPtr(*(int*)source);
        System.IntPtr handle;
        System.Runtime.InteropServices.GCHandle sourceRoot = (System.Runtime.InteropServices.GCHandle)sourceHandle;
        handle = (nint)System.Runtime.InteropServices.GCHandle.Alloc(sourceRoot.Target);
        *(int*)root = handle.ToInt32();
        return root;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void DesignerProxyRootFree(fy* root) {
        // The proxy can be collected once every handle to it is freed, so DesignerProxyNotify must
        // not run through a proxy whose handle this call released.
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        gcHandle.Free();
        *(int*)root = 0;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Vcl.Native.VclDesignerProxy DesignerProxyRootGet(fy* root) {
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        // The cast throws InvalidCastException if the handle was retargeted to something that is
        // not a VclDesignerProxy.
        return (Vcl.Native.VclDesignerProxy)gcHandle.Target;
    }

    /// <summary>
    /// Frees only the sentinel head node; remaining nodes must already be removed, or they are left
    /// allocated.
    /// </summary>
    internal static unsafe void FormItemListFreeHead(std.gq* list) {
        delete((void*)*(int*)list);
    }

    /// <summary>
    /// The next link is the node's first word, so the node pointer reinterpreted as a pointer to a
    /// node pointer addresses it directly.
    /// </summary>
    internal static unsafe std.gr._Node** FormItemNodeNext(std.gr._Node* _Pnode) {
        return (std.gr._Node**)_Pnode;
    }

    /// <summary>
    /// Allocator setup does nothing and returns its argument. The allocator carries no state, and
    /// the node allocate and deallocate helpers never read it.
    /// </summary>
    internal static unsafe std.gh* FormItemAllocatorInit(std.gh* allocator) {
        return allocator;
    }

    /// <summary>
    /// The source allocator is ignored; copying a stateless allocator needs no work.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.gh* FormItemAllocatorInit(std.gh* allocator, std.gh* source) {
        return allocator;
    }

    /// <summary>
    /// The count argument is ignored: each node is freed singly, matching allocation of one node at
    /// a time.
    /// </summary>
    internal static unsafe void FormItemNodeDeallocate(std.gs* allocator, std.gr._Node* _Ptr, uint count) {
        delete(_Ptr);
    }

    internal static unsafe void CursorItemListFreeHead(std.gt* list) {
        // Like FormItemListFreeHead, only the sentinel is freed; CursorItem nodes still linked to
        // it are not visited.
        delete((void*)*(int*)list);
    }

    internal static unsafe std.gu._Node** CursorItemNodeNext(std.gu._Node* _Pnode) {
        // Offset 0 holds the next link, offset 4 the previous link, and offset 8 the stored item.
        return (std.gu._Node**)_Pnode;
    }

    internal static unsafe std.gu._Node** CursorItemNodePrev(std.gu._Node* _Pnode) {
        return (std.gu._Node**)((nint)_Pnode + 4);
    }

    internal static unsafe std.gk* CursorItemAllocatorInit(std.gk* allocator) {
        return allocator;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.gk* CursorItemAllocatorInit(std.gk* allocator, std.gk* source) {
        return allocator;
    }

    /// <summary>
    /// count is unused, so each call frees exactly the one node at _Ptr.
    /// </summary>
    internal static unsafe void CursorItemNodeDeallocate(std.gv* allocator, std.gu._Node* _Ptr, uint count) {
        delete(_Ptr);
    }

    /// <summary>
    /// Yields the first node, or the head itself when the int list is empty.
    /// </summary>
    internal static unsafe std.gw* IntListBegin(std.gg* list, std.gw* result) {
        *(int*)result = *(int*)*(int*)list;
        return result;
    }

    /// <summary>
    /// Frees the int list's sentinel node only; any nodes still linked are not visited.
    /// </summary>
    internal static unsafe void IntListFreeHead(std.gx* list) {
        delete((void*)*(int*)list);
    }

    internal static unsafe std.gn* IntAllocatorInit(std.gn* allocator) {
        return allocator;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.gn* IntAllocatorInit(std.gn* allocator, std.gn* source) {
        return allocator;
    }

    internal static unsafe void IntNodeDeallocate(std.gy* allocator, std.gz._Node* _Ptr, uint count) {
        delete(_Ptr);
    }

    /// <summary>
    /// _Plist is not stored, so the iterator has no record of its owning list and cannot detect use
    /// with another one.
    /// </summary>
    internal static unsafe std.gd* FormItemIteratorInit(std.gd* iterator, std.gr._Node* _Pnode, std.gq* _Plist) {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    internal static unsafe Vcl.TFormItem** FormItemConstIteratorValue(std.fq* iterator) {
        return (Vcl.TFormItem**)(*(int*)iterator + 8);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FormItemIteratorEqual(std.fq* iterator, std.fq* _Right) {
        // The exact negation of FormItemIteratorNotEqual, on the same single word.
        return *(int*)iterator == *(int*)_Right;
    }

    internal static unsafe std.gf* CursorItemIteratorInit(std.gf* iterator, std.gu._Node* _Pnode, std.gt* _Plist) {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    internal static unsafe Vcl.TCursorItem** CursorItemConstIteratorValue(std.fj* iterator) {
        return (Vcl.TCursorItem**)(*(int*)iterator + 8);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CursorItemIteratorEqual(std.fj* iterator, std.fj* _Right) {
        return *(int*)iterator == *(int*)_Right;
    }

    /// <summary>
    /// Reads the node address back out of an unchecked iterator, undoing
    /// CursorItemUncheckedIteratorInit.
    /// </summary>
    internal static unsafe std.gu._Node* CursorItemUncheckedNode(std.ha* iterator) {
        return (std.gu._Node*)*(int*)iterator;
    }

    internal static unsafe int* IntIteratorValue(std.gw* iterator) {
        return (int*)(*(int*)iterator + 8);
    }

    internal static unsafe std.gr._Node** FormItemNodePrev(std.gr._Node* _Pnode) {
        return (std.gr._Node**)((nint)_Pnode + 4);
    }

    /// <summary>
    /// The item pointer sits at offset 8, after the next and previous links.
    /// </summary>
    internal static unsafe Vcl.TFormItem** FormItemNodeValue(std.gr._Node* _Pnode) {
        return (Vcl.TFormItem**)((nint)_Pnode + 8);
    }

    /// <summary>
    /// Returns list unchanged; the allocator argument is not read.
    /// </summary>
    internal static unsafe std.gr* FormItemListValueInit(std.gr* list, std.gh* _Al) {
        return list;
    }

    /// <summary>
    /// Passes the requested count and 0 to bjd and returns its result unchanged, without consulting
    /// the allocator.
    /// </summary>
    internal static unsafe std.gr._Node* FormItemNodeAllocate(std.gs* allocator, uint _Count) {
        return bjd(_Count, 0);
    }

    internal static unsafe Vcl.TCursorItem** CursorItemNodeValue(std.gu._Node* _Pnode) {
        return (Vcl.TCursorItem**)((nint)_Pnode + 8);
    }

    internal static unsafe std.gu* CursorItemListValueInit(std.gu* list, std.gk* _Al) {
        return list;
    }

    internal static unsafe std.gu._Node* CursorItemNodeAllocate(std.gv* allocator, uint _Count) {
        // Passes the count and 0 to bjf and returns its result; the allocator argument is unused.
        return bjf(_Count, 0);
    }

    internal static unsafe std.gz._Node** IntNodeNext(std.gz._Node* _Pnode) {
        return (std.gz._Node**)_Pnode;
    }

    internal static unsafe std.gz._Node** IntNodePrev(std.gz._Node* _Pnode) {
        return (std.gz._Node**)((nint)_Pnode + 4);
    }

    internal static unsafe std.gz* IntListValueInit(std.gz* list, std.gn* _Al) {
        return list;
    }

    internal static unsafe std.gz._Node* IntNodeAllocate(std.gy* allocator, uint _Count) {
        // Passes the count and 0 to bjj and returns its result; the allocator argument is unused.
        return bjj(_Count, 0);
    }

    internal static unsafe std.fq* FormItemConstIteratorInit(std.fq* iterator, std.gr._Node* _Pnode, std.gq* _Plist) {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    /// <summary>
    /// Returns the node address held in the iterator's single word.
    /// </summary>
    internal static unsafe std.gr._Node* FormItemUncheckedNode(std.hb* iterator) {
        return (std.gr._Node*)*(int*)iterator;
    }

    internal static unsafe std.fj* CursorItemConstIteratorInit(std.fj* iterator, std.gu._Node* _Pnode, std.gt* _Plist) {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    internal static unsafe std.gw* IntIteratorInit(std.gw* iterator, std.gz._Node* _Pnode, std.gx* _Plist) {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    /// <summary>
    /// Gives a pointer to the int stored at offset 8 of the iterator's node.
    /// </summary>
    internal static unsafe int* IntConstIteratorValue(std.fr* iterator) {
        return (int*)(*(int*)iterator + 8);
    }

    internal static unsafe std.gz._Node* IntUncheckedNode(std.hc* iterator) {
        return (std.gz._Node*)*(int*)iterator;
    }

    internal static unsafe uint FormItemListMaxSize(std.gc* list) {
        // The size cap is 1073741823, that is 2^30 - 1, a quarter of the 32-bit range.
        return 1073741823u;
    }

    /// <summary>
    /// Same cap as FormItemListMaxSize: 1073741823.
    /// </summary>
    internal static unsafe uint IntListMaxSize(std.gg* list) {
        return 1073741823u;
    }

    internal static unsafe int* IntNodeValue(std.gz._Node* _Pnode) {
        // The int sits at offset 8, after the two 32-bit links.
        return (int*)((nint)_Pnode + 8);
    }

    internal static unsafe std.hb* FormItemUncheckedIteratorInit(std.hb* iterator, std.gr._Node* _Pnode, std.gq* _Plist) {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    internal static unsafe std.ha* CursorItemUncheckedIteratorInit(std.ha* iterator, std.gu._Node* _Pnode, std.gt* _Plist) {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    internal static unsafe std.fr* IntConstIteratorInit(std.fr* iterator, std.gz._Node* _Pnode, std.gx* _Plist) {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    /// <summary>
    /// The allocator limit equals the list limit, 1073741823.
    /// </summary>
    internal static unsafe uint FormItemAllocatorMaxSize(std.gh* allocator) {
        return 1073741823u;
    }

    internal static unsafe uint IntAllocatorMaxSize(std.gn* allocator) {
        return 1073741823u;
    }

    internal static unsafe std.hc* IntUncheckedIteratorInit(std.hc* iterator, std.gz._Node* _Pnode, std.gx* _Plist) {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    /// <summary>
    /// A node holds only links and a pointer, so nothing needs destroying before deallocation.
    /// </summary>
    internal static unsafe void FormItemNodeDestroy(std.gs* _Alval, std.gr._Node* _Pdest) {
    }

    /// <summary>
    /// Returns its argument unchanged; forwarding a pointer needs no conversion.
    /// </summary>
    internal static unsafe Vcl.TCursorItem** CursorItemForward(Vcl.TCursorItem** _Arg) {
        return _Arg;
    }

    internal static unsafe void CursorItemNodeDestroy(std.gv* _Alval, std.gu._Node* _Pdest) {
    }

    internal static unsafe void IntNodeDestroy(std.gy* _Alval, std.gz._Node* _Pdest) {
    }

    internal static unsafe Vcl.TFormItem** FormItemForward(Vcl.TFormItem** _Val) {
        return _Val;
    }

    /// <summary>
    /// Builds a node allocator from an item allocator by returning it as is; source is unused.
    /// </summary>
    internal static unsafe std.gs* FormItemNodeAllocatorInit(std.gs* allocator, std.gh* source) {
        return allocator;
    }

    internal static unsafe std.gv* CursorItemNodeAllocatorInit(std.gv* allocator, std.gk* source) {
        return allocator;
    }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    internal static unsafe int* IntForward(int* _Val) {
        return _Val;
    }

    internal static unsafe std.gy* IntNodeAllocatorInit(std.gy* allocator, std.gn* source) {
        return allocator;
    }

    /// <summary>
    /// Nothing to release per node here; the memory itself goes through FormItemNodeDeallocate.
    /// </summary>
    internal static unsafe void FormItemNodeAllocatorDestroy(std.gs* allocator, std.gr._Node* _Ptr) {
    }

    internal static unsafe void CursorItemNodeAllocatorDestroy(std.gv* allocator, std.gu._Node* _Ptr) {
    }

    internal static unsafe void IntNodeAllocatorDestroy(std.gy* allocator, std.gz._Node* _Ptr) {
    }

    /// <summary>
    /// Same 1073741823 cap as the other lists.
    /// </summary>
    internal static unsafe uint CursorItemListMaxSize(std.ge* list) {
        return 1073741823u;
    }

    internal static unsafe uint CursorItemAllocatorMaxSize(std.gk* allocator) {
        return 1073741823u;
    }

    /// <summary>
    /// Returns the pointer unchanged; moving a pointer-sized value is a copy.
    /// </summary>
    internal static unsafe Vcl.TFormItem** FormItemMove(Vcl.TFormItem** _Arg) {
        return _Arg;
    }

    internal static unsafe int* IntMove(int* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Empty because the node holds no members that need cleanup.
    /// </summary>
    internal static unsafe void FormItemNodeDestruct(std.gr._Node* _Ptr) {
    }

    internal static unsafe void CursorItemNodeDestruct(std.gu._Node* _Ptr) {
    }

    internal static unsafe void IntNodeDestruct(std.gz._Node* _Ptr) {
    }

    internal static unsafe Vcl.TCursorItem** CursorItemMove(Vcl.TCursorItem** _Val) {
        return _Val;
    }

    /// <summary>
    /// Passes the same address, cast to std.ie*, to blf. PinMapBegin and PinMapSize read that type
    /// with the first-node word at offset 4 and the size at offset 8.
    /// </summary>
    internal static unsafe void PinMapDestroy(std.ia* map) {
        blf((std.ie*)map);
    }

    /// <summary>
    /// Passes the same address, cast to std.ig*, to bln. DispatcherMapSize reads that type's size
    /// at offset 8.
    /// </summary>
    internal static unsafe void DispatcherMapDestroy(std.ib* map) {
        bln((std.ig*)map);
    }

    internal static unsafe void NativeAssemblyScopeDestroy(OpenWire.Proxy.TNativeAssemblyScope* scope) {
        // Setting this flag is the only effect; the scope pointer is not used.
        zj = true;
    }

    internal static unsafe void RegisterAssemblyExit() {
        // Registers OnAssemblyExit to run at process or assembly teardown through the runtime's
        // exit list.
        _atexit_m((delegate*<void>)(&OnAssemblyExit));
    }

    /// <summary>
    /// Sets zj to true, the same assignment NativeAssemblyScopeDestroy makes, so either path leaves
    /// it true.
    /// </summary>
    internal static void OnAssemblyExit() {
        zj = true;
    }

    internal static unsafe void PinListNotifyCallback(EVCL_PINLIST_ACTION Action, int PinOwner, int PinIndex1, int PinIndex2, void* CustomData) {
        // CustomData points at a slot holding a GCHandle to the managed pin-list proxy, so that
        // handle must stay allocated for as long as the native notifier can fire.
        nint handle = new System.IntPtr(*(int*)CustomData);
        // Action is converted by a plain enum cast, so each native action number reaches IntNotify
        // as the managed member with the same number.
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        ((OpenWire.Proxy.IPinListProxy)gcHandle.Target).IntNotify((OpenWire.Proxy.NET_EVCL_PINLIST_ACTION)Action, PinOwner, PinIndex1, PinIndex2);
    }

    internal static unsafe void PinListSynchronizerNotify(OpenWire.Native.TNatPinListSynchronizer* synchronizer, EVCL_PINLIST_ACTION Action, int aHandle, int PinIndex1, int PinIndex2) {
        // The synchronizer's first word is the handle to its proxy, the same layout as the
        // designer proxy.
        nint handle = new System.IntPtr(*(int*)synchronizer);
        // aHandle goes in the position where PinListNotifyCallback passes PinOwner, so both entry
        // points call IntNotify with the same argument order.
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        ((OpenWire.Proxy.IPinListProxy)gcHandle.Target).IntNotify((OpenWire.Proxy.NET_EVCL_PINLIST_ACTION)Action, aHandle, PinIndex1, PinIndex2);
    }

    /// <summary>
    /// PinOwner, PinName and CustomData are not forwarded; only the action and pin handle reach
    /// blc.
    /// </summary>
    internal static unsafe void PinNotifyCallback(EVCL_PIN_ACTION Action, int PinOwner, sbyte* PinName, int PinHandle, void* CustomData) {
        blc(Action, PinHandle);
    }

    /// <summary>
    /// Makes the same blc call as PinNotifyCallback, so both entry points act alike for a given
    /// action and handle.
    /// </summary>
    internal static unsafe void PinSynchronizerNotify(OpenWire.Native.TNatPinSynchronizer* synchronizer, EVCL_PIN_ACTION Action, int PinHandle) {
        blc(Action, PinHandle);
    }

    internal static unsafe void PinSynchronizerDestroy(OpenWire.Native.TNatPinSynchronizer* synchronizer) {
        // The synchronizer's first word is also the notifier id passed to the native unregister
        // call.
        VCL_RemovePinNotifier(*(int*)synchronizer);
    }

    /// <summary>
    /// Only the action and the StateDispatcher value reach bla; CustomData is ignored.
    /// </summary>
    internal static unsafe void DispatcherNotifyCallback(EVCL_PIN_ACTION Action, int StateDispatcher, void* CustomData) {
        bla(Action, StateDispatcher);
    }

    internal static unsafe void DispatcherSynchronizerNotify(OpenWire.Native.TNatDispatcherSynchronizer* synchronizer, EVCL_PIN_ACTION Action, int handle) {
        bla(Action, handle);
    }

    /// <summary>
    /// Unregisters using the dispatcher synchronizer's first word as the id given to
    /// VCL_RemoveDispatcherNotifier.
    /// </summary>
    internal static unsafe void DispatcherSynchronizerDestroy(OpenWire.Native.TNatDispatcherSynchronizer* synchronizer) {
        VCL_RemoveDispatcherNotifier(*(int*)synchronizer);
    }

    /// <summary>
    /// Acts as a scalar deleting destructor: the notifier is always unregistered first, and the
    /// memory is freed only when bit 0 of flags is set; the pointer is returned in either case.
    /// </summary>
    internal static unsafe void* PinSynchronizerDelete(OpenWire.Native.TNatPinSynchronizer* synchronizer, uint flags) {
        VCL_RemovePinNotifier(*(int*)synchronizer);
        // Unregistering comes before the delete because reading the id from freed memory would be
        // invalid.
        if ((flags & 1u) != 0u) {
            delete(synchronizer);
        }
        // Example: with flags 0 only unregistering happens and the caller still owns the memory.
        // With flags 1 the returned pointer has been freed and must not be dereferenced.
        return (void*)synchronizer;
    }

    /// <summary>
    /// Same order as PinSynchronizerDelete: unregister via the first word, then free only if bit 0
    /// of flags is set.
    /// </summary>
    internal static unsafe void* DispatcherSynchronizerDelete(OpenWire.Native.TNatDispatcherSynchronizer* synchronizer, uint flags) {
        VCL_RemoveDispatcherNotifier(*(int*)synchronizer);
        if ((flags & 1u) != 0u) {
            delete(synchronizer);
        }
        return (void*)synchronizer;
    }

    /// <summary>
    /// Copies the word at offset 4 of the map as the begin iterator, with no further dereference,
    /// unlike the list Begin helpers.
    /// </summary>
    internal static unsafe std.hx* PinMapBegin(std.ie* map, std.hx* result) {
        *(int*)result = *(int*)((nint)map + 4);
        return result;
    }

    internal static unsafe uint PinMapSize(std.ie* map) {
        // The size is the word at offset 8, right after the word PinMapBegin reads.
        return (uint)(*(int*)((nint)map + 8));
    }

    internal static unsafe uint DispatcherMapSize(std.ig* map) {
        return (uint)(*(int*)((nint)map + 8));
    }

    /// <summary>
    /// Stores a Normal handle to the pin-list proxy. PinListNotifyCallback expects this kind of
    /// slot behind its CustomData.
    /// </summary>
    internal static unsafe ic* PinListRootCreate(ic* root, OpenWire.Proxy.IPinListProxy target) {
        System.IntPtr handle = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)target);
        *(int*)root = handle.ToInt32();
        return root;
    }

    /// <summary>
    /// The copy owns its own handle to the proxy, and each root must be freed separately.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ic* PinListRootCreate(ic* root, ic* source) {
        nint sourceHandle = new System.IntPtr(*(int*)source);
        System.IntPtr handle;
        System.Runtime.InteropServices.GCHandle sourceRoot = (System.Runtime.InteropServices.GCHandle)sourceHandle;
        handle = (nint)System.Runtime.InteropServices.GCHandle.Alloc(sourceRoot.Target);
        *(int*)root = handle.ToInt32();
        return root;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void PinListRootFree(ic* root) {
        // Freeing while a native notifier can still call PinListNotifyCallback with this slot
        // would make that callback throw on a zero or freed handle.
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        gcHandle.Free();
        *(int*)root = 0;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe OpenWire.Proxy.IPinListProxy PinListRootGet(ic* root) {
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        return (OpenWire.Proxy.IPinListProxy)gcHandle.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe dl* ObjectRootAssign(dl* root, object target) {
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        // Retargets an existing handle in place instead of allocating a new one, so the slot must
        // already hold a live handle and no extra Free is owed.
        gcHandle.Target = target;
        // Returns the same slot, whose handle value is unchanged; only its target moved.
        return root;
    }

    /// <summary>
    /// Same in-place retargeting as ObjectRootAssign, typed to IPinProxy. The previous target is no
    /// longer held by this handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe id* PinRootAssign(id* root, OpenWire.Proxy.IPinProxy target) {
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        gcHandle.Target = (object)target;
        return root;
    }

    /// <summary>
    /// PinRootGet and PinRootDereference read the same handle and return the same target.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe OpenWire.Proxy.IPinProxy PinRootGet(id* root) {
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        return (OpenWire.Proxy.IPinProxy)gcHandle.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe OpenWire.Proxy.IPinProxy PinRootDereference(id* root) {
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        // The cast throws InvalidCastException if the handle holds an object that is not an
        // IPinProxy.
        return (OpenWire.Proxy.IPinProxy)gcHandle.Target;
    }

    internal static unsafe std.ii* PinMapIteratorValue(std.hx* iterator) {
        // The key/value pair starts at offset 12 of a map node; the pin handle slot sits 4 bytes
        // into that pair.
        return (std.ii*)(*(int*)iterator + 12);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool PinMapIteratorNotEqual(std.hw* iterator, std.hw* _Right) {
        // Compares the node addresses held in the two iterators' single words.
        return *(int*)iterator != *(int*)_Right;
    }

    internal static unsafe void PinPairDestroy(std.ii* pair) {
        // Each map pair owns its handle at offset 4; destroying a pair frees it, so a pair must
        // not be destroyed twice or after its handle was freed elsewhere.
        id* root = (id*)((nint)pair + 4);
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        gcHandle.Free();
        *(int*)root = 0;
    }

    /// <summary>
    /// Frees the handle in the slot at offset 4 of a dispatcher pair and zeroes that slot; the
    /// pair's first word is left untouched.
    /// </summary>
    internal static unsafe void DispatcherPairDestroy(std.ij* pair) {
        dl* root = (dl*)((nint)pair + 4);
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        gcHandle.Free();
        *(int*)root = 0;
    }

    /// <summary>
    /// Same release as PinPairDestroy for the const pair type: free the handle at offset 4, then
    /// zero it.
    /// </summary>
    internal static unsafe void PinPairConstDestroy(std.ik* pair) {
        id* root = (id*)((nint)pair + 4);
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        gcHandle.Free();
        *(int*)root = 0;
    }

    /// <summary>
    /// Same release as DispatcherPairDestroy for the const pair type.
    /// </summary>
    internal static unsafe void DispatcherPairConstDestroy(std.il* pair) {
        dl* root = (dl*)((nint)pair + 4);
        nint handle = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)handle;
        gcHandle.Free();
        *(int*)root = 0;
    }

    /// <summary>
    /// The node address returned by boj for the key pointer becomes the iterator's single word; the
    /// key itself is not copied here.
    /// </summary>
    internal static unsafe std.hx* PinMapFind(std.ie* map, std.hx* result, int* _Keyval) {
        *(int*)result = (int)boj(map, _Keyval);
        return result;
    }
}

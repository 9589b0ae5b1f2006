/*
 * Supplies low-level helpers for vector, hash and tree containers and pointer holders, each
 * reading raw memory as 32-bit words. Checked iterators are two words: the owning container in
 * word 0 and a position in word 1. They are built only after the position passes a bounds check
 * against the container's words 1 and 2. Distance and equality helpers require both operands to
 * share the same nonzero container before comparing positions. Other helpers tear down trees node
 * by node, fill or copy runs of 4-byte slots with memmove_s, and move, read or release the single
 * pointer a holder keeps in its first word.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Builds an iterator at the container's end position. Word 1 of self is taken as that position
    /// and is checked against word 2, then the result gets the container address in word 0 and the
    /// position in word 1. Word 0 of the result is cleared first, so it reads zero while the bound
    /// check runs.
    /// </summary>
    internal static unsafe std.IteratorStateNode* InitVectorIterator(std.pl* self, std.IteratorStateNode* result)
    {
        StateMachine.StateNode** last = (StateMachine.StateNode**)((int*)self)[1];
        ((int*)result)[0] = 0;
        if ((uint)last > ((uint*)self)[2])
        {
            _invalid_parameter_noinfo();
        }
        ((int*)result)[0] = (int)self;
        ((int*)result)[1] = (int)last;
        return result;
    }

    /// <summary>
    /// Returns a fixed count that does not depend on anything in self.
    /// </summary>
    internal static unsafe uint MaxVectorSize(std.pl* self)
    {
        return 1073741823u;
    }

    internal static unsafe void ReleaseRange(std.pl* self, StateMachine.StateNode** _First, StateMachine.StateNode** _Last)
    {
    }

    /// <summary>
    /// Frees the whole block with a single delete of its start address.
    /// </summary>
    internal static unsafe void DeallocateBlock(std.TrivialAllocatorK* self, StateMachine.StateNode** _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Word 0 is zeroed before the owner is checked, and the owner is stored only after the check.
    /// A null _Plist goes to _invalid_parameter_noinfo; if that call returns, word 0 ends as null,
    /// since null is what gets stored.
    /// </summary>
    internal static unsafe std.ht.const_iterator* InitHashConstIterator(std.ht.const_iterator* self, std.tc._Node* _Pnode, std.ht* _Plist)
    {
        ((int*)self)[0] = 0;
        ((int*)self)[1] = (int)_Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }
        ((int*)self)[0] = (int)_Plist;
        return self;
    }

    /// <summary>
    /// Hands the iterator to exv and returns the same address, so the call can be chained.
    /// </summary>
    internal static unsafe std.ht.const_iterator* DisposeHashConstIterator(std.ht.const_iterator* self)
    {
        exv(self);
        return self;
    }

    /// <summary>
    /// A position is accepted only inside the container's words 1 and 2, both ends included, so the
    /// one-past-end position passes. Example: with bounds 0x1000 and 0x1010, pointers 0x1000
    /// through 0x1010 pass and 0x1014 fails. A null container fails before either bound is read,
    /// because || stops at the first true test.
    /// </summary>
    internal static unsafe std.tq* InitDequeIterator(std.tq* self, StateMachine.StateEntry** _Ptr, std._Container_base* _Pvector)
    {
        ((int*)self)[0] = 0;
        if (_Pvector == null || (uint)_Ptr < ((uint*)_Pvector)[1] || (uint)_Ptr > ((uint*)_Pvector)[2])
        {
            _invalid_parameter_noinfo();
        }
        ((int*)self)[0] = (int)_Pvector;
        ((int*)self)[1] = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// Gives the signed distance between two iterators in 4-byte slots. Word 0 must be nonzero and
    /// the same in both operands. The byte difference of the positions is then shifted right by 2:
    /// 0x1010 minus 0x1000 is 16 bytes, giving 4. A self that lies before _Right gives a negative
    /// count, because the shift on int is arithmetic.
    /// </summary>
    internal static unsafe int DequeIteratorDistance(std.tq* self, std.tq* _Right)
    {
        int container = ((int*)self)[0];
        if (container == 0 || container != ((int*)_Right)[0])
        {
            _invalid_parameter_noinfo();
        }
        return (((int*)self)[1] - ((int*)_Right)[1]) >> 2;
    }

    /// <summary>
    /// Uses the same inclusive bounds rule as InitDequeIterator, here over slots of StateArc
    /// pointers.
    /// </summary>
    internal static unsafe std.IteratorStateInfo* InitListIterator(std.IteratorStateInfo* self, StateMachine.StateArc** _Ptr, std._Container_base* _Pvector)
    {
        ((int*)self)[0] = 0;
        if (_Pvector == null || (uint)_Ptr < ((uint*)_Pvector)[1] || (uint)_Ptr > ((uint*)_Pvector)[2])
        {
            _invalid_parameter_noinfo();
        }
        ((int*)self)[0] = (int)_Pvector;
        ((int*)self)[1] = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// The right operand is a std.uv, and only its words 0 and 1 are read. The result is therefore
    /// meaningful only if uv keeps the same container-then-position layout as IteratorStateInfo.
    /// </summary>
    internal static unsafe int ListIteratorDistance(std.IteratorStateInfo* self, std.uv* _Right)
    {
        int container = ((int*)self)[0];
        if (container == 0 || container != ((int*)_Right)[0])
        {
            _invalid_parameter_noinfo();
        }
        return (((int*)self)[1] - ((int*)_Right)[1]) >> 2;
    }

    /// <summary>
    /// Counterpart of InitVectorIterator that takes an explicit position and applies the inclusive
    /// check against words 1 and 2 of _Pvector.
    /// </summary>
    internal static unsafe std.IteratorStateNode* InitVectorIteratorAt(std.IteratorStateNode* self, StateMachine.StateNode** _Ptr, std._Container_base* _Pvector)
    {
        ((int*)self)[0] = 0;
        if (_Pvector == null || (uint)_Ptr < ((uint*)_Pvector)[1] || (uint)_Ptr > ((uint*)_Pvector)[2])
        {
            _invalid_parameter_noinfo();
        }
        ((int*)self)[0] = (int)_Pvector;
        ((int*)self)[1] = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// Measures against a std.uw read with the same two-word layout. Example: positions 0x2008 and
    /// 0x2000 give 8 bytes, which is 2 slots.
    /// </summary>
    internal static unsafe int VectorIteratorDistance(std.IteratorStateNode* self, std.uw* _Right)
    {
        int container = ((int*)self)[0];
        if (container == 0 || container != ((int*)_Right)[0])
        {
            _invalid_parameter_noinfo();
        }
        return (((int*)self)[1] - ((int*)_Right)[1]) >> 2;
    }

    /// <summary>
    /// Reads the held pointer and leaves the holder as it was. ReleaseRawPointer reads it the same
    /// way but also clears it.
    /// </summary>
    internal static unsafe StateMachine.StateHandler* GetRawPointer(std.ui* self)
    {
        return *(StateMachine.StateHandler**)self;
    }

    /// <summary>
    /// Same non-clearing read as GetRawPointer, for a StateEntry holder.
    /// </summary>
    internal static unsafe StateMachine.StateEntry* GetRawValue(std.us* self)
    {
        return *(StateMachine.StateEntry**)self;
    }

    /// <summary>
    /// Clears only the first word and returns self. The other Reset helpers here follow the same
    /// pattern for their own types.
    /// </summary>
    internal static unsafe std.ux* ResetUx(std.ux* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe std.uy* ResetUy(std.uy* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe std.uz* ResetUz(std.uz* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe std.va* ResetVa(std.va* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe std.vb* ResetVb(std.vb* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe std.vc* ResetVc(std.vc* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe std.vd* ResetVd(std.vd* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe std.ve* ResetVe(std.ve* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Returns the largest uint, whatever the allocator holds.
    /// </summary>
    internal static unsafe uint MaxAllocationCount(std.TrivialAllocatorB* self)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// Walks a subtree iteratively along the word-0 link and recursively along the word-2 link, so
    /// stack depth grows only with word-2 links. The walk stops at the first node whose byte at
    /// offset 45 is nonzero, and that node is not freed here. Each node's value at offset 12 goes
    /// to fsc before the node is deleted.
    /// </summary>
    internal static unsafe void FreeTreeNodes(std.hj* self, std.qa._Node* _Rootnode)
    {
        std.qa._Node* node = _Rootnode;
        while (((sbyte*)node)[45] == 0)
        {
            FreeTreeNodes(self, (std.qa._Node*)((int*)node)[2]);
            // The word-0 link has to be read before the delete, because the node's memory is not
            // read again after it is freed.
            std.qa._Node* next = (std.qa._Node*)((int*)node)[0];
            std.jl* value = (std.jl*)((byte*)node + 12);
            fsc((std.ja*)value);
            delete((void*)node);
            node = next;
        }
    }

    internal static unsafe std.qa* ConstructTreeNode(std.qa* self, std.hw* _Parg, std.TrivialAllocatorH* _Al)
    {
        std.hw value = *_Parg;
        return self;
    }

    /// <summary>
    /// Passes the value at offset 12 to fsc but does not delete the node. FreeTreeNodes does both
    /// steps.
    /// </summary>
    internal static unsafe void FreeTreeNode(std.rs* self, std.qa._Node* _Ptr)
    {
        std.jl* value = (std.jl*)((byte*)_Ptr + 12);
        fsc((std.ja*)value);
    }

    /// <summary>
    /// A null destination turns the call into a no-op, and _Val is dereferenced only when _Ptr is
    /// non-null.
    /// </summary>
    internal static unsafe void CopyTreeNodePointer(std.rt* self, std.qa._Node** _Ptr, std.qa._Node** _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    /// <summary>
    /// Advances by passing the same address to fab as a const_iterator, then returns self for
    /// chaining.
    /// </summary>
    internal static unsafe std.hj.iterator* AdvanceIterator(std.hj.iterator* self)
    {
        fab((std.hj.const_iterator*)self);
        return self;
    }

    /// <summary>
    /// Stores the handler address in the first word. InitFindTransactionF does the same with a
    /// StateEntry.
    /// </summary>
    internal static unsafe StateMachine.e.__l5.FindTransaction* InitFindTransaction(StateMachine.e.__l5.FindTransaction* self, StateMachine.StateHandler* for_event)
    {
        *(int*)self = (int)for_event;
        return self;
    }

    internal static unsafe std.vf* ConstructVf(std.vf* self, std.hx* _Parg, std.TrivialAllocatorL* _Al)
    {
        std.hx value = *_Parg;
        return self;
    }

    internal static unsafe uint MaxRvCount(std.TrivialAllocatorL* self)
    {
        return 536870911u;
    }

    internal static unsafe std.vg* ConstructVg(std.vg* self, std.hy* _Parg, std.TrivialAllocatorM* _Al)
    {
        std.hy value = *_Parg;
        return self;
    }

    internal static unsafe uint MaxSdCount(std.TrivialAllocatorM* self)
    {
        return 536870911u;
    }

    /// <summary>
    /// The vector counts as empty when word 1 is null or when words 2 and 1 are less than 4 bytes
    /// apart. Example: first 0x3000 and last 0x3004 give a count of 1, so the result is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsVectorEmpty(std.qn* self)
    {
        int first = ((int*)self)[1];
        return first == 0 || ((((int*)self)[2] - first) >> 2) == 0;
    }

    /// <summary>
    /// Drops the last slot by moving word 2 back 4 bytes; nothing is destroyed or freed. Example: a
    /// last of 0x3008 becomes 0x3004. An empty vector, by the same test as IsVectorEmpty, is left
    /// unchanged.
    /// </summary>
    internal static unsafe void PopBackIfNotEmpty(std.qn* self)
    {
        int first = ((int*)self)[1];
        bool empty = first == 0 || ((((int*)self)[2] - first) >> 2) == 0;
        if (!empty)
        {
            ((int*)self)[2] -= 4;
        }
    }

    internal static unsafe uint MaxTsCount(std.TrivialAllocatorQ* self)
    {
        return 1073741823u;
    }

    internal static unsafe std.vh* ConstructVh(std.vh* self, std.hz* _Parg, std.TrivialAllocatorN* _Al)
    {
        std.hz value = *_Parg;
        return self;
    }

    internal static unsafe uint MaxSlCount(std.TrivialAllocatorN* self)
    {
        return 268435455u;
    }

    internal static unsafe StateMachine.f.__l5.FindTransaction* InitFindTransactionF(StateMachine.f.__l5.FindTransaction* self, StateMachine.StateEntry* for_event)
    {
        *(int*)self = (int)for_event;
        return self;
    }

    internal static unsafe std.vi* ConstructVi(std.vi* self, std.ia* _Parg, std.TrivialAllocatorO* _Al)
    {
        std.ia value = *_Parg;
        return self;
    }

    internal static unsafe uint MaxSuCount(std.TrivialAllocatorO* self)
    {
        return 536870911u;
    }

    internal static unsafe std.vj* ConstructVj(std.vj* self, std.ib* _Parg, std.TrivialAllocatorP* _Al)
    {
        std.ib value = *_Parg;
        return self;
    }

    internal static unsafe uint MaxTdCount(std.TrivialAllocatorP* self)
    {
        return 536870911u;
    }

    /// <summary>
    /// Same emptiness rule as IsVectorEmpty, for std.qv.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsVectorEmptyQv(std.qv* self)
    {
        int first = ((int*)self)[1];
        return first == 0 || ((((int*)self)[2] - first) >> 2) == 0;
    }

    /// <summary>
    /// Same one-slot pop as PopBackIfNotEmpty, for std.qv.
    /// </summary>
    internal static unsafe void PopBackIfNotEmptyQv(std.qv* self)
    {
        int first = ((int*)self)[1];
        bool empty = first == 0 || ((((int*)self)[2] - first) >> 2) == 0;
        if (!empty)
        {
            ((int*)self)[2] -= 4;
        }
    }

    internal static unsafe uint MaxTvCount(std.TrivialAllocatorR* self)
    {
        return 1073741823u;
    }

    internal static unsafe uint MaxPoCount(std.TrivialAllocatorF* self)
    {
        return 1073741823u;
    }

    internal static unsafe uint MaxRiCount(std.TrivialAllocatorI* self)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Equality needs both iterators to name the same nonzero container before their positions are
    /// compared by address. Two iterators whose word 0 is zero go to _invalid_parameter_noinfo
    /// before any comparison.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ConstIteratorsEqual(std.gz.const_iterator* self, std.gz.const_iterator* _Right)
    {
        int container = ((int*)self)[0];
        if (container == 0 || container != ((int*)_Right)[0])
        {
            _invalid_parameter_noinfo();
        }
        return ((int*)self)[1] == ((int*)_Right)[1];
    }

    internal static unsafe uint MaxRkCount(std.TrivialAllocatorJ* self)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Same container check and 4-byte slot distance as DequeIteratorDistance, for std.rg.
    /// </summary>
    internal static unsafe int RgDistance(std.rg* self, std.rg* _Right)
    {
        int container = ((int*)self)[0];
        if (container == 0 || container != ((int*)_Right)[0])
        {
            _invalid_parameter_noinfo();
        }
        return (((int*)self)[1] - ((int*)_Right)[1]) >> 2;
    }

    internal static unsafe uint MaxRmCount(std.TrivialAllocatorK* self)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Checked construction with the inclusive bounds rule, producing the layout that
    /// ListIteratorDistance, UvDistance and UvEquals read.
    /// </summary>
    internal static unsafe std.uv* InitUvIterator(std.uv* self, StateMachine.StateArc** _Ptr, std._Container_base* _Pvector)
    {
        ((int*)self)[0] = 0;
        if (_Pvector == null || (uint)_Ptr < ((uint*)_Pvector)[1] || (uint)_Ptr > ((uint*)_Pvector)[2])
        {
            _invalid_parameter_noinfo();
        }
        ((int*)self)[0] = (int)_Pvector;
        ((int*)self)[1] = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// Slot distance between two uv iterators. Example: positions 0x4000 and 0x400C give -3 when
    /// self is the lower one.
    /// </summary>
    internal static unsafe int UvDistance(std.uv* self, std.uv* _Right)
    {
        int container = ((int*)self)[0];
        if (container == 0 || container != ((int*)_Right)[0])
        {
            _invalid_parameter_noinfo();
        }
        return (((int*)self)[1] - ((int*)_Right)[1]) >> 2;
    }

    /// <summary>
    /// Checked construction for uw iterators, as read by VectorIteratorDistance, UwDistance and
    /// UwEquals.
    /// </summary>
    internal static unsafe std.uw* InitUwIterator(std.uw* self, StateMachine.StateNode** _Ptr, std._Container_base* _Pvector)
    {
        ((int*)self)[0] = 0;
        if (_Pvector == null || (uint)_Ptr < ((uint*)_Pvector)[1] || (uint)_Ptr > ((uint*)_Pvector)[2])
        {
            _invalid_parameter_noinfo();
        }
        ((int*)self)[0] = (int)_Pvector;
        ((int*)self)[1] = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// Slot distance between two uw iterators, subject to the same shared-container check.
    /// </summary>
    internal static unsafe int UwDistance(std.uw* self, std.uw* _Right)
    {
        int container = ((int*)self)[0];
        if (container == 0 || container != ((int*)_Right)[0])
        {
            _invalid_parameter_noinfo();
        }
        return (((int*)self)[1] - ((int*)_Right)[1]) >> 2;
    }

    /// <summary>
    /// Overwrites the held pointer without doing anything with the previous one.
    /// </summary>
    internal static unsafe std.ui* AssignRawPointer(std.ui* self, StateMachine.StateHandler* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// Reads the source, clears it, then stores the value into self. Because the read comes first,
    /// moving a holder onto itself keeps its value: P is read, the slot is zeroed, then P is
    /// written back.
    /// </summary>
    [SpecialName]
    internal static unsafe std.ui* MoveAssignPointer(std.ui* self, std.ui* _Right)
    {
        StateMachine.StateHandler* value = *(StateMachine.StateHandler**)_Right;
        *(int*)_Right = 0;
        *(int*)self = (int)value;
        return self;
    }

    /// <summary>
    /// Plain overwrite of the held StateEntry pointer, like AssignRawPointer.
    /// </summary>
    internal static unsafe std.us* AssignRawValue(std.us* self, StateMachine.StateEntry* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// Uses the same read-clear-store order as MoveAssignPointer, so a self-move leaves the value
    /// in place.
    /// </summary>
    [SpecialName]
    internal static unsafe std.us* MoveAssignValue(std.us* self, std.us* _Right)
    {
        StateMachine.StateEntry* value = *(StateMachine.StateEntry**)_Right;
        *(int*)_Right = 0;
        *(int*)self = (int)value;
        return self;
    }

    internal static unsafe std.vl* ResetVl(std.vl* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe std.vm* ResetVm(std.vm* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe std.qh* ConstructQh(std.qh* self, std.hw _Parg)
    {
        return self;
    }

    /// <summary>
    /// Advances in place through fab and returns the same iterator.
    /// </summary>
    internal static unsafe std.hj.const_iterator* AdvanceConstIterator(std.hj.const_iterator* self)
    {
        fab(self);
        return self;
    }

    /// <summary>
    /// Builds an iterator whose position is word 1 of the tree and whose container is the tree
    /// itself.
    /// </summary>
    internal static unsafe std.ho.const_iterator* InitTreeConstIterator(std.ho* self, std.ho.const_iterator* result)
    {
        ((int*)result)[1] = ((int*)self)[1];
        ((int*)result)[0] = (int)self;
        return result;
    }

    /// <summary>
    /// Uses the same teardown walk as FreeTreeNodes, with the stop byte at offset 21 and no
    /// per-value cleanup before each delete.
    /// </summary>
    internal static unsafe void FreeHoTreeNodes(std.ho* self, std.ru._Node* _Rootnode)
    {
        std.ru._Node* node = _Rootnode;
        while (((sbyte*)node)[21] == 0)
        {
            FreeHoTreeNodes(self, (std.ru._Node*)((int*)node)[2]);
            std.ru._Node* next = (std.ru._Node*)((int*)node)[0];
            delete((void*)node);
            node = next;
        }
    }

    internal static unsafe std.ru* ConstructRu(std.ru* self, std.hx* _Parg, std.TrivialAllocatorL* _Al)
    {
        std.hx value = *_Parg;
        return self;
    }

    internal static unsafe void DestroyRuNode(std.ud* self, std.ru._Node* _Ptr)
    {
    }

    /// <summary>
    /// Copies the node pointer only when the destination is non-null.
    /// </summary>
    internal static unsafe void CopyRuNodePointer(std.ue* self, std.ru._Node** _Ptr, std.ru._Node** _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    /// <summary>
    /// Same recursive-then-iterative teardown, with the stop byte at offset 21.
    /// </summary>
    internal static unsafe void FreeHpTreeNodes(std.hp* self, std.sc._Node* _Rootnode)
    {
        std.sc._Node* node = _Rootnode;
        while (((sbyte*)node)[21] == 0)
        {
            FreeHpTreeNodes(self, (std.sc._Node*)((int*)node)[2]);
            std.sc._Node* next = (std.sc._Node*)((int*)node)[0];
            delete((void*)node);
            node = next;
        }
    }

    internal static unsafe std.sc* ConstructSc(std.sc* self, std.hy* _Parg, std.TrivialAllocatorM* _Al)
    {
        std.hy value = *_Parg;
        return self;
    }

    internal static unsafe void DestroyScNode(std.ug* self, std.sc._Node* _Ptr)
    {
    }

    /// <summary>
    /// Conditional pointer copy; a null _Ptr writes nothing.
    /// </summary>
    internal static unsafe void CopyScNodePointer(std.uh* self, std.sc._Node** _Ptr, std.sc._Node** _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    /// <summary>
    /// Same teardown walk, with the stop byte at offset 33.
    /// </summary>
    internal static unsafe void FreeGzTreeNodes(std.gz* self, std.sk._Node* _Rootnode)
    {
        std.sk._Node* node = _Rootnode;
        while (((sbyte*)node)[33] == 0)
        {
            FreeGzTreeNodes(self, (std.sk._Node*)((int*)node)[2]);
            std.sk._Node* next = (std.sk._Node*)((int*)node)[0];
            delete((void*)node);
            node = next;
        }
    }

    internal static unsafe std.sk* ConstructSk(std.sk* self, std.hz* _Parg, std.TrivialAllocatorN* _Al)
    {
        std.hz value = *_Parg;
        return self;
    }

    /// <summary>
    /// Conditional pointer copy, as in CopyTreeNodePointer.
    /// </summary>
    internal static unsafe void CopySkNodePointer(std.ul* self, std.sk._Node** _Ptr, std.sk._Node** _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    /// <summary>
    /// Builds an iterator from word 1 of the container, with the container as owner.
    /// </summary>
    internal static unsafe std.hs.const_iterator* InitHsConstIterator(std.hs* self, std.hs.const_iterator* result)
    {
        ((int*)result)[1] = ((int*)self)[1];
        ((int*)result)[0] = (int)self;
        return result;
    }

    /// <summary>
    /// Same teardown walk, with the stop byte at offset 21.
    /// </summary>
    internal static unsafe void FreeHsTreeNodes(std.hs* self, std.st._Node* _Rootnode)
    {
        std.st._Node* node = _Rootnode;
        while (((sbyte*)node)[21] == 0)
        {
            FreeHsTreeNodes(self, (std.st._Node*)((int*)node)[2]);
            std.st._Node* next = (std.st._Node*)((int*)node)[0];
            delete((void*)node);
            node = next;
        }
    }

    internal static unsafe std.st* ConstructSt(std.st* self, std.ia* _Parg, std.TrivialAllocatorO* _Al)
    {
        std.ia value = *_Parg;
        return self;
    }

    internal static unsafe void DestroyStNode(std.un* self, std.st._Node* _Ptr)
    {
    }

    /// <summary>
    /// Conditional pointer copy; _Val is not read when _Ptr is null.
    /// </summary>
    internal static unsafe void CopyStNodePointer(std.uo* self, std.st._Node** _Ptr, std.st._Node** _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    /// <summary>
    /// Same teardown walk, with the stop byte at offset 21, over tc nodes.
    /// </summary>
    internal static unsafe void FreeHtTreeNodes(std.ht* self, std.tc._Node* _Rootnode)
    {
        std.tc._Node* node = _Rootnode;
        while (((sbyte*)node)[21] == 0)
        {
            FreeHtTreeNodes(self, (std.tc._Node*)((int*)node)[2]);
            std.tc._Node* next = (std.tc._Node*)((int*)node)[0];
            delete((void*)node);
            node = next;
        }
    }

    internal static unsafe std.tc* ConstructTc(std.tc* self, std.ib* _Parg, std.TrivialAllocatorP* _Al)
    {
        std.ib value = *_Parg;
        return self;
    }

    internal static unsafe void DestroyTcNode(std.uq* self, std.tc._Node* _Ptr)
    {
    }

    /// <summary>
    /// Conditional pointer copy for tc nodes.
    /// </summary>
    internal static unsafe void CopyTcNodePointer(std.ur* self, std.tc._Node** _Ptr, std.tc._Node** _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    /// <summary>
    /// Advances through faq on the same address viewed as a const_iterator.
    /// </summary>
    internal static unsafe std.hp.iterator* AdvanceHpIterator(std.hp.iterator* self)
    {
        faq((std.hp.const_iterator*)self);
        return self;
    }

    /// <summary>
    /// Advances through fas on the same address viewed as a const_iterator.
    /// </summary>
    internal static unsafe std.ht.iterator* AdvanceHtIterator(std.ht.iterator* self)
    {
        fas((std.ht.const_iterator*)self);
        return self;
    }

    /// <summary>
    /// Shared-container check first, then address comparison of the positions.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UvEquals(std.uv* self, std.uv* _Right)
    {
        int container = ((int*)self)[0];
        if (container == 0 || container != ((int*)_Right)[0])
        {
            _invalid_parameter_noinfo();
        }
        return ((int*)self)[1] == ((int*)_Right)[1];
    }

    /// <summary>
    /// Shared-container check first, then address comparison of the positions.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UwEquals(std.uw* self, std.uw* _Right)
    {
        int container = ((int*)self)[0];
        if (container == 0 || container != ((int*)_Right)[0])
        {
            _invalid_parameter_noinfo();
        }
        return ((int*)self)[1] == ((int*)_Right)[1];
    }

    /// <summary>
    /// Returns the held pointer and leaves the holder null, so an immediate second call returns
    /// null.
    /// </summary>
    internal static unsafe StateMachine.StateHandler* ReleaseRawPointer(std.ui* self)
    {
        StateMachine.StateHandler* value = *(StateMachine.StateHandler**)self;
        *(int*)self = 0;
        return value;
    }

    /// <summary>
    /// Same return-and-clear as ReleaseRawPointer, for a StateEntry holder.
    /// </summary>
    internal static unsafe StateMachine.StateEntry* ReleaseRawValue(std.us* self)
    {
        StateMachine.StateEntry* value = *(StateMachine.StateEntry**)self;
        *(int*)self = 0;
        return value;
    }

    /// <summary>
    /// epj does the lookup before self is checked, so it runs even when self is null. The found
    /// node goes into word 1. Word 0 stays zero until the check, and after it holds self, which is
    /// still zero when self was null.
    /// </summary>
    internal static unsafe std.ho.const_iterator* FindTreeIterator(std.ho* self, std.ho.const_iterator* result, StateMachine.jv** _Keyval)
    {
        std.ru._Node* node = epj(self, _Keyval);
        ((int*)result)[0] = 0;
        ((int*)result)[1] = (int)node;
        if (self == null)
        {
            _invalid_parameter_noinfo();
        }
        ((int*)result)[0] = (int)self;
        return result;
    }

    internal static unsafe std.sb* ConstructSb(std.sb* self, std.hx _Parg)
    {
        return self;
    }

    internal static unsafe std.hp.const_iterator* InitHpConstIterator(std.hp* self, std.hp.const_iterator* result)
    {
        ((int*)result)[1] = ((int*)self)[1];
        ((int*)result)[0] = (int)self;
        return result;
    }

    internal static unsafe std.sj* ConstructSj(std.sj* self, std.hy _Parg)
    {
        return self;
    }

    internal static unsafe std.sr* ConstructSr(std.sr* self, std.hz _Parg)
    {
        return self;
    }

    /// <summary>
    /// Follows FindTreeIterator: erg finds the node, then the owner is stored after its null check.
    /// </summary>
    internal static unsafe std.hs.const_iterator* FindHsIterator(std.hs* self, std.hs.const_iterator* result, StateMachine.nv** _Keyval)
    {
        std.st._Node* node = erg(self, _Keyval);
        ((int*)result)[0] = 0;
        ((int*)result)[1] = (int)node;
        if (self == null)
        {
            _invalid_parameter_noinfo();
        }
        ((int*)result)[0] = (int)self;
        return result;
    }

    internal static unsafe std.tb* ConstructTb(std.tb* self, std.ia _Parg)
    {
        return self;
    }

    /// <summary>
    /// Builds an iterator from word 1 of the ht container, with the container as owner.
    /// </summary>
    internal static unsafe std.ht.const_iterator* InitHtConstIterator(std.ht* self, std.ht.const_iterator* result)
    {
        ((int*)result)[1] = ((int*)self)[1];
        ((int*)result)[0] = (int)self;
        return result;
    }

    internal static unsafe std.tj* ConstructTj(std.tj* self, std.ib _Parg)
    {
        return self;
    }

    /// <summary>
    /// Advances in place through faq and returns the same iterator.
    /// </summary>
    internal static unsafe std.hp.const_iterator* AdvanceHpConstIterator(std.hp.const_iterator* self)
    {
        faq(self);
        return self;
    }

    /// <summary>
    /// Advances in place through fas and returns the same iterator.
    /// </summary>
    internal static unsafe std.ht.const_iterator* AdvanceHtConstIterator(std.ht.const_iterator* self)
    {
        fas(self);
        return self;
    }

    /// <summary>
    /// Follows FindTreeIterator: epx finds the node from the event key before the owner check.
    /// </summary>
    internal static unsafe std.hp.const_iterator* FindHpIterator(std.hp* self, std.hp.const_iterator* result, c.Msg_Action_Helper.Msg_Action_Event* _Keyval)
    {
        std.sc._Node* node = epx(self, _Keyval);
        ((int*)result)[0] = 0;
        ((int*)result)[1] = (int)node;
        if (self == null)
        {
            _invalid_parameter_noinfo();
        }
        ((int*)result)[0] = (int)self;
        return result;
    }

    /// <summary>
    /// Follows FindTreeIterator: eru finds the node from the event key before the owner check.
    /// </summary>
    internal static unsafe std.ht.const_iterator* FindHtIterator(std.ht* self, std.ht.const_iterator* result, c.ProfileProcessor_Helper.ProfileProcessor_Event* _Keyval)
    {
        std.tc._Node* node = eru(self, _Keyval);
        ((int*)result)[0] = 0;
        ((int*)result)[1] = (int)node;
        if (self == null)
        {
            _invalid_parameter_noinfo();
        }
        ((int*)result)[0] = (int)self;
        return result;
    }

    /// <summary>
    /// Lowercases in place through _wcslwr_s with a stated size of 256 characters, so _String must
    /// span at least that much. The error code from _wcslwr_s is returned unchanged.
    /// </summary>
    internal static unsafe int ToLowerPath(a.vn* _String)
    {
        return _wcslwr_s((char*)_String, 256u);
    }

    /// <summary>
    /// Returns a fixed value that does not depend on self.
    /// </summary>
    internal static unsafe uint MaxPathLength(a.vo* self)
    {
        return 128u;
    }

    /// <summary>
    /// _wsplitpath_s writes the drive, directory, name and extension parts into buffers declared as
    /// 3, 256, 256 and 256 characters, so each buffer must be at least that large. Its error code
    /// is returned as is.
    /// </summary>
    internal static unsafe int SplitPath(char* _Path, a.vq* _Drive, a.vn* _Dir, a.vn* _Name, a.vn* _Ext)
    {
        return _wsplitpath_s(_Path, (char*)_Drive, 3u, (char*)_Dir, 256u, (char*)_Name, 256u, (char*)_Ext, 256u);
    }

    /// <summary>
    /// Copies count = _Last - _First pointers to _Dest with memmove_s, which copes with overlapping
    /// ranges, and returns _Dest + count. Example: 5 pointers make 20 bytes and return _Dest + 5.
    /// An empty range copies nothing and returns _Dest.
    /// </summary>
    internal static unsafe c.Msg_Action** MoveBackwardMsgActions(c.Msg_Action** _First, c.Msg_Action** _Last, c.Msg_Action** _Dest)
    {
        int count = (int)(_Last - _First);
        int bytes = count * 4;
        c.Msg_Action** end = _Dest + count;
        if (count > 0)
        {
            memmove_s((void*)_Dest, (uint)bytes, (void*)_First, (uint)bytes);
        }
        return end;
    }

    internal static unsafe void DestroyWorkThreads(Threads.CompletionPortThreadPool.WorkThread** _First, Threads.CompletionPortThreadPool.WorkThread** _Last, std.TrivialAllocatorA* _Al)
    {
    }

    /// <summary>
    /// Writes *_Val into _Count consecutive slots starting at _First, re-reading *_Val on every
    /// step. A _Count of zero writes nothing.
    /// </summary>
    internal static unsafe void FillWorkThreads(Threads.CompletionPortThreadPool.WorkThread** _First, uint _Count, Threads.CompletionPortThreadPool.WorkThread** _Val, std.TrivialAllocatorA* _Al)
    {
        Threads.CompletionPortThreadPool.WorkThread** current = _First;
        for (uint remaining = _Count; remaining > 0u; remaining--)
        {
            *current = *_Val;
            current++;
        }
    }

    internal static unsafe void DestroyAccountItems(c.Profile.Accounts.Item** _First, c.Profile.Accounts.Item** _Last, std.TrivialAllocatorC* _Al)
    {
    }

    /// <summary>
    /// Same fill as FillWorkThreads, for account item pointers.
    /// </summary>
    internal static unsafe void FillAccountItems(c.Profile.Accounts.Item** _First, uint _Count, c.Profile.Accounts.Item** _Val, std.TrivialAllocatorC* _Al)
    {
        c.Profile.Accounts.Item** current = _First;
        for (uint remaining = _Count; remaining > 0u; remaining--)
        {
            *current = *_Val;
            current++;
        }
    }

    /// <summary>
    /// Same fill pattern, for File_Action pointers.
    /// </summary>
    internal static unsafe void FillFileActions(c.File_Action** _First, uint _Count, c.File_Action** _Val, std.TrivialAllocatorD* _Al)
    {
        c.File_Action** current = _First;
        for (uint remaining = _Count; remaining > 0u; remaining--)
        {
            *current = *_Val;
            current++;
        }
    }

    /// <summary>
    /// Holds the left byte in a temporary so the right byte can overwrite it. Passing the same
    /// pointer twice leaves the byte unchanged.
    /// </summary>
    internal static unsafe void SwapSbytes(sbyte* _Left, sbyte* _Right)
    {
        sbyte value = *_Left;
        *_Left = *_Right;
        *_Right = value;
    }

    internal static unsafe void DestroyMsgActions(c.Msg_Action** _First, c.Msg_Action** _Last, std.TrivialAllocatorE* _Al)
    {
    }

    /// <summary>
    /// Same fill pattern, for Msg_Action pointers.
    /// </summary>
    internal static unsafe void FillMsgActions(c.Msg_Action** _First, uint _Count, c.Msg_Action** _Val, std.TrivialAllocatorE* _Al)
    {
        c.Msg_Action** current = _First;
        for (uint remaining = _Count; remaining > 0u; remaining--)
        {
            *current = *_Val;
            current++;
        }
    }

    /// <summary>
    /// Same forward memmove_s copy as MoveBackwardMsgActions, returning _Dest + count.
    /// </summary>
    internal static unsafe c.ProfileProcessor** MoveBackwardProcessors(c.ProfileProcessor** _First, c.ProfileProcessor** _Last, c.ProfileProcessor** _Dest)
    {
        int count = (int)(_Last - _First);
        int bytes = count * 4;
        c.ProfileProcessor** end = _Dest + count;
        if (count > 0)
        {
            memmove_s((void*)_Dest, (uint)bytes, (void*)_First, (uint)bytes);
        }
        return end;
    }

    internal static unsafe void DestroyProcessors(c.ProfileProcessor** _First, c.ProfileProcessor** _Last, std.TrivialAllocatorG* _Al)
    {
    }

    /// <summary>
    /// Same fill pattern, for ProfileProcessor pointers.
    /// </summary>
    internal static unsafe void FillProcessors(c.ProfileProcessor** _First, uint _Count, c.ProfileProcessor** _Val, std.TrivialAllocatorG* _Al)
    {
        c.ProfileProcessor** current = _First;
        for (uint remaining = _Count; remaining > 0u; remaining--)
        {
            *current = *_Val;
            current++;
        }
    }

    /// <summary>
    /// Same forward copy for Message2 pointers. Example: 2 pointers move 8 bytes and return _Dest +
    /// 2.
    /// </summary>
    internal static unsafe Msg.Message2** MoveBackwardKa(Msg.Message2** _First, Msg.Message2** _Last, Msg.Message2** _Dest)
    {
        int count = (int)(_Last - _First);
        int bytes = count * 4;
        Msg.Message2** end = _Dest + count;
        if (count > 0)
        {
            memmove_s((void*)_Dest, (uint)bytes, (void*)_First, (uint)bytes);
        }
        return end;
    }

    internal static unsafe void DestroyChars(char* _First, char* _Last, std.MovablePointer* _Al)
    {
    }

    /// <summary>
    /// Fills _Count chars with *_Val. The step is one char, not four bytes, because current is a
    /// char pointer.
    /// </summary>
    internal static unsafe void FillChars(char* _First, uint _Count, char* _Val, std.MovablePointer* _Al)
    {
        char* current = _First;
        for (uint remaining = _Count; remaining > 0u; remaining--)
        {
            *current = *_Val;
            current++;
        }
    }

    internal static unsafe void DestroySbytes(sbyte* _First, sbyte* _Last, std.CopyablePointer* _Al)
    {
    }

    /// <summary>
    /// Fills _Count bytes with *_Val one sbyte at a time.
    /// </summary>
    internal static unsafe void FillSbytes(sbyte* _First, uint _Count, sbyte* _Val, std.CopyablePointer* _Al)
    {
        sbyte* current = _First;
        for (uint remaining = _Count; remaining > 0u; remaining--)
        {
            *current = *_Val;
            current++;
        }
    }

    /// <summary>
    /// Forward copy with an unsigned count. The written range runs from _Ptr, and _Ptr + count, its
    /// end, is returned.
    /// </summary>
    internal static unsafe Threads.CompletionPortThreadPool.WorkThread** MoveWorkThreads(std.mt* self, Threads.CompletionPortThreadPool.WorkThread** _First, Threads.CompletionPortThreadPool.WorkThread** _Last, Threads.CompletionPortThreadPool.WorkThread** _Ptr)
    {
        uint count = (uint)(_Last - _First);
        int bytes = (int)count * 4;
        Threads.CompletionPortThreadPool.WorkThread** end = _Ptr + count;
        if (count > 0u)
        {
            memmove_s((void*)_Ptr, (uint)bytes, (void*)_First, (uint)bytes);
        }
        return end;
    }

    /// <summary>
    /// Assigns *_Val to every slot in [_First, _Last); when _First equals _Last the loop body never
    /// runs.
    /// </summary>
    internal static unsafe void CopyWorkThreads(Threads.CompletionPortThreadPool.WorkThread** _First, Threads.CompletionPortThreadPool.WorkThread** _Last, Threads.CompletionPortThreadPool.WorkThread** _Val)
    {
        for (Threads.CompletionPortThreadPool.WorkThread** current = _First; current != _Last; current++)
        {
            *current = *_Val;
        }
    }

    /// <summary>
    /// Treats _Dest as the end of the target, so the range lands just before it and that start is
    /// returned. Example: 3 pointers with _Dest at 0x5010 occupy 0x5004 through 0x500F, and the
    /// return is 0x5004.
    /// </summary>
    internal static unsafe Threads.CompletionPortThreadPool.WorkThread** MoveBackwardWorkThreads(Threads.CompletionPortThreadPool.WorkThread** _First, Threads.CompletionPortThreadPool.WorkThread** _Last, Threads.CompletionPortThreadPool.WorkThread** _Dest)
    {
        int count = (int)(_Last - _First);
        int bytes = count * 4;
        Threads.CompletionPortThreadPool.WorkThread** start = _Dest - count;
        if (count > 0)
        {
            memmove_s((void*)start, (uint)bytes, (void*)_First, (uint)bytes);
        }
        return start;
    }

    internal static unsafe void DestroyBytes(byte* _First, byte* _Last, std.TrivialAllocatorB* _Al)
    {
    }

    /// <summary>
    /// Byte-wise fill of _Count bytes with *_Val.
    /// </summary>
    internal static unsafe void FillBytes(byte* _First, uint _Count, byte* _Val, std.TrivialAllocatorB* _Al)
    {
        byte* current = _First;
        for (uint remaining = _Count; remaining > 0u; remaining--)
        {
            *current = *_Val;
            current++;
        }
    }

    internal static unsafe void DestroyTreeNodePointer(std.qa._Node** _Ptr)
    {
    }

    /// <summary>
    /// Forward copy of account item pointers, with the same unsigned count and end-pointer return
    /// as MoveWorkThreads.
    /// </summary>
    internal static unsafe c.Profile.Accounts.Item** MoveAccountItems(std.jn* self, c.Profile.Accounts.Item** _First, c.Profile.Accounts.Item** _Last, c.Profile.Accounts.Item** _Ptr)
    {
        uint count = (uint)(_Last - _First);
        int bytes = (int)count * 4;
        c.Profile.Accounts.Item** end = _Ptr + count;
        if (count > 0u)
        {
            memmove_s((void*)_Ptr, (uint)bytes, (void*)_First, (uint)bytes);
        }
        return end;
    }
}

/*
 * Provides pointer-level helpers for several element types: a three-way partition, an insertion
 * sort, median selection and a loop of cgx calls for signed byte ranges, plus allocation,
 * construction, copy, move and destruction routines for ints, floats, doubles, cv.ha, cv.mt,
 * LineInfo, QuestionInfo, GroupInfo and PageInfo. UnguardedPartition relies on Median to pick its
 * pivot and reports the equal run as a pointer pair, the layout MakePair also fills. Plain numeric
 * ranges are copied with one memmove whose byte count comes from the pointer difference, while
 * other element types go through per-type routines one element at a time. Construct helpers copy
 * one value into place and call delete on the target only if that copy throws. Every routine is
 * static and works only through the pointers it receives, so no state is shared between calls.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Rearranges the bytes of [_First, _Last) into three runs around a pivot: bytes below it,
    /// bytes equal to it, then bytes above it. Every comparison here is a plain signed byte
    /// comparison; _Pred only reaches Median. The range needs at least one element. The start and
    /// end of the equal run are written to _Result at byte offsets 0 and 4. Example: if the pivot
    /// is 3 and the bytes end up as 1 2 3 3 5, offset 0 gets _First + 2 and offset 4 gets _First +
    /// 4.
    /// </summary>
    internal static unsafe std.pv* UnguardedPartition(std.pv* _Result, sbyte* _First, sbyte* _Last, std.bg _Pred)
    {
        // Integer halving picks the middle: 7 bytes give _First + 3, and 8 bytes give _First + 4.
        sbyte* _Mid = _First + (int)((_Last - _First) / 2);
        // Median is given _Last - 1, the last element itself, and passes _First, _Mid and that
        // element to cgv; whatever value is left at _Mid becomes the pivot.
        Median(_First, _Mid, _Last - 1, _Pred);
        // [position_p, _Gm) is the run of bytes equal to the pivot, and it starts as the single
        // byte at _Mid.
        sbyte* position_p = _Mid;
        sbyte* _Gm = _Mid + 1;

        // Grows the equal run to the left over neighbours equal to the pivot; the two-sided test
        // below is true only when the bytes differ.
        if (_First < _Mid)
        {
            do
            {
                sbyte _Left = *(position_p - 1);
                sbyte _Right = *position_p;
                if (_Left < _Right || _Right < _Left)
                {
                    break;
                }
                position_p = position_p - 1;

            } while (_First < position_p);
        }
        // Grows the equal run to the right in the same way, stopping at the first differing byte
        // or at _Last.
        if (_Gm < _Last)
        {
            sbyte _Val = *position_p;
            do
            {
                sbyte _Left = *_Gm;
                if (_Left < _Val || _Val < _Left)
                {
                    break;
                }

                _Gm = _Gm + 1;

            } while (_Gm < _Last);
        }
        // _Gq scans right from the end of the equal run and _Gu scans left from its start. [_Gm,
        // _Gq) holds bytes above the pivot and [_Gu, position_p) holds bytes below it, and both
        // regions only grow.
        sbyte* _Gq = _Gm;
        sbyte* _Gu = position_p;

        // Each pass advances both scans until each finds a misplaced byte or runs out, then
        // repairs one case; the loop ends only when both scans are exhausted.
        while (true)
        {
            sbyte _Hold;
            if (_Gq < _Last)
            {
                // In the right scan, greater bytes stay where they are, equal bytes are swapped
                // down to _Gm to extend the equal run, and a smaller byte stops the scan with _Gq
                // on it.
                do
                {
                    sbyte _Val = *position_p;
                    sbyte _Right = *_Gq;
                    if (!(_Val < _Right))
                    {
                        if (_Right < _Val)
                        {
                            break;
                        }
                        // When _Gm equals _Gq, the byte already sits at the end of the equal run,
                        // so no swap is needed.
                        if (_Gm != _Gq)
                        {
                            _Hold = *_Gm;
                            *_Gm = _Right;
                            *_Gq = _Hold;
                        }
                        _Gm = _Gm + 1;
                    }
                    _Gq = _Gq + 1;

                } while (_Gq < _Last);
            }

            // The left scan mirrors the right one: smaller bytes stay, equal bytes are swapped up
            // to just before position_p, and a greater byte stops the scan with _Gu one past it.
            if (_First < _Gu)
            {
                sbyte* _Found = _Gu - 1;
                do
                {
                    sbyte _Left = *_Found;
                    sbyte _Val = *position_p;
                    if (!(_Left < _Val))
                    {
                        if (_Val < _Left)
                        {
                            break;
                        }
                        position_p = position_p - 1;
                        if (position_p != _Found)
                        {
                            _Hold = *position_p;
                            *position_p = _Left;
                            *_Found = _Hold;
                        }
                    }
                    _Gu = _Gu - 1;
                    _Found = _Found - 1;

                } while (_First < _Gu);
            }

            // The left side is exhausted. If the right side is too, the partition is done;
            // otherwise the smaller byte at _Gq still has to cross the equal run.
            if (_Gu == _First)
            {
                if (_Gq == _Last)
                {
                    break;
                }
                // Rotates by one: the first equal byte trades places with the first greater byte,
                // and the run's old first slot takes the smaller byte from _Gq. Example: bytes 3 3
                // 7 1 with the run at indexes 0 to 1 and _Gq at 3 become 1 3 3 7, and the run
                // moves to indexes 1 to 2.
                if (_Gm != _Gq)
                {
                    _Hold = *position_p;
                    *position_p = *_Gm;
                    *_Gm = _Hold;
                }
                _Gm = _Gm + 1;
                sbyte* _Other = _Gq;
                sbyte* _Pivot = position_p;
                position_p = position_p + 1;
                _Gq = _Gq + 1;
                _Hold = *_Pivot;
                *_Pivot = *_Other;
                *_Other = _Hold;
            }
            else if (_Gq == _Last)
            {
                // The right side is exhausted while a greater byte sits at _Gu - 1. It is swapped
                // with the last smaller byte, then with the last equal byte, so the equal run
                // shifts left by one and the greater byte lands just past it.
                _Gu = _Gu - 1;
                position_p = position_p - 1;
                if (_Gu != position_p)
                {
                    _Hold = *_Gu;
                    *_Gu = *position_p;
                    *position_p = _Hold;
                }
                _Gm = _Gm - 1;
                _Hold = *position_p;
                *position_p = *_Gm;
                *_Gm = _Hold;
            }
            else
            {
                // Both scans have stopped: the greater byte at _Gu - 1 and the smaller byte at _Gq
                // swap sides, and both scans step past them.
                _Gu = _Gu - 1;
                _Hold = *_Gq;
                *_Gq = *_Gu;
                *_Gu = _Hold;
                _Gq = _Gq + 1;
            }
        }
        *(sbyte**)_Result = position_p;
        *(sbyte**)((byte*)_Result + 4) = _Gm;
        return _Result;
    }

    /// <summary>
    /// Calls cgx on [_First, _Pos), then shortens the range by one from the end. This runs n - 1
    /// times for n elements: 5 elements give calls on lengths 5, 4, 3 and 2. Zero or one element
    /// does nothing.
    /// </summary>
    internal static unsafe void SortHeap(sbyte* _First, sbyte* _Last, std.bg _Pred)
    {
        int _Count;
        sbyte* _Pos;
        int _Num;
        _Pos = _Last;
        _Num = (int)(_Last - _First);
        if (1 < _Num)
        {
            _Count = _Num;
            do
            {
                cgx(_First, _Pos, _Pred);
                _Pos = _Pos - 1;
                _Count = _Count - 1;
            }
            while (_Count > 1);
        }
    }

    /// <summary>
    /// Forwards with a null fourth argument, which the four-argument overload never reads.
    /// </summary>
    internal static unsafe void InsertionSort(sbyte* _First, sbyte* _Last, std.bg _Pred)
    {
        InsertionSort(_First, _Last, _Pred, null);
    }

    /// <summary>
    /// Returns its argument unchanged; no element is read or written.
    /// </summary>
    internal static unsafe uint* Move(uint* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Copies the range as raw bytes at 4 bytes per element, so 3 elements move 12 bytes and the
    /// call returns _Dest + 3. memmove allows the ranges to overlap. An empty range copies nothing
    /// and returns _Dest, and _Al is not used.
    /// </summary>
    internal static unsafe uint* UninitializedMove(uint* _First, uint* _Last, uint* _Dest, std.im* _Al)
    {
        uint _Count = (uint)((_Last - _First) * 4);
        return (uint*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + (int)_Count);
    }

    /// <summary>
    /// Writes _Src into the slot at _Dest and returns the slot's address, not the stored value.
    /// </summary>
    internal static unsafe uint** StorePointer(uint** _Dest, uint* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    /// <summary>
    /// Copies *_Val into *_Ptr when _Ptr is not null, and a null _Ptr leaves memory untouched.
    /// _Constructing turns true only after the copy, so the finally block calls delete only when
    /// the copy throws; a normal return frees nothing.
    /// </summary>
    internal static unsafe void Construct(std.iq* _Al, int* _Ptr, int* _Val)
    {
        int* _First2 = _Ptr;
        bool _Constructing = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }
            _Constructing = true;
        }
        finally
        {
            if (!_Constructing)
            {
                delete((void*)_First2, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Always true; neither allocator pointer is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqual(std.iq* _Left, std.iq* _Right)
    {
        return true;
    }

    internal static unsafe int* Move(int* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Same byte copy as the uint overload, element count times 4.
    /// </summary>
    internal static unsafe int* UninitializedMove(int* _First, int* _Last, int* _Dest, std.iu* _Al)
    {
        uint _Count = (uint)((_Last - _First) * 4);
        return (int*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + (int)_Count);
    }

    internal static unsafe int** StorePointer(int** _Dest, int* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    /// <summary>
    /// Same steps as the int Construct above, with the same argument types.
    /// </summary>
    internal static unsafe void ConstructElement(std.iq* _Al, int* _Ptr, int* _Val)
    {
        int* _First2 = _Ptr;
        bool _Constructing = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }
            _Constructing = true;
        }
        finally
        {
            if (!_Constructing)
            {
                delete((void*)_First2, (void*)_Ptr);
            }
        }
    }

    internal static unsafe std.fx* Move(std.fx* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// The non-scalar tag routes the move to cea rather than a raw byte copy.
    /// </summary>
    internal static unsafe std.fx* UninitializedMove(std.fx* _First, std.fx* _Last, std.fx* _Dest, std.jh* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return cea(_First, _Last, _Dest, _Al, _Tag);
    }

    internal static unsafe std.fx** StorePointer(std.fx** _Dest, std.fx* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqual(std.jq* _Left, std.jq* _Right)
    {
        return true;
    }

    internal static unsafe float* Move(float* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Same 4-byte-per-element memmove as the uint and int overloads.
    /// </summary>
    internal static unsafe float* UninitializedMove(float* _First, float* _Last, float* _Dest, std.js* _Al)
    {
        uint _Count = (uint)((_Last - _First) * 4);
        return (float*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + (int)_Count);
    }

    internal static unsafe float** StorePointer(float** _Dest, float* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    /// <summary>
    /// Writes *_Val into _Count consecutive floats and returns one past the last one written,
    /// rereading *_Val on every step. Example: a _Count of 3 fills _Dest[0] to _Dest[2] and returns
    /// _Dest + 3, while a _Count of 0 returns _Dest unchanged.
    /// </summary>
    internal static unsafe float* FillN(float* _Dest, uint _Count, float* _Val)
    {
        if (0u < _Count)
        {
            do
            {
                *_Dest = *_Val;
                _Count = _Count - 1u;
                _Dest = _Dest + 1;
            }
            while (_Count > 0u);
        }
        return _Dest;
    }

    /// <summary>
    /// Same copy-then-flag rule as the int Construct, applied to one 8-byte double.
    /// </summary>
    internal static unsafe void Construct(std.jv* _Al, double* _Ptr, double* _Val)
    {
        double* _First2 = _Ptr;
        bool _Constructing = false;
        try
        {
            if (_Ptr != null)
            {
                *_Ptr = *_Val;
            }
            _Constructing = true;
        }
        finally
        {
            if (!_Constructing)
            {
                delete((void*)_First2, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Copies the 8 bytes at _Val into _Ptr as two floats at offsets 0 and 4; delete runs only if
    /// that copy throws.
    /// </summary>
    internal static unsafe void Construct(std.ka* _Al, cv.ha* _Ptr, cv.ha* _Val)
    {
        cv.ha* _First2 = _Ptr;
        bool _Constructing = false;
        try
        {
            if (_Ptr != null)
            {
                *(float*)_Ptr = *(float*)_Val;
                *(float*)((byte*)_Ptr + 4) = *(float*)((byte*)_Val + 4);
            }
            _Constructing = true;
        }
        finally
        {
            if (!_Constructing)
            {
                delete((void*)_First2, (void*)_Ptr);
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqual(std.ka* _Left, std.ka* _Right)
    {
        return true;
    }

    /// <summary>
    /// Does the same two-float copy as the cv.ha Construct, but without the null check, and returns
    /// _Dest.
    /// </summary>
    internal static unsafe cv.ha* CopyPoint(cv.ha* _Dest, cv.ha* _Src)
    {
        *(float*)_Dest = *(float*)_Src;
        *(float*)((byte*)_Dest + 4) = *(float*)((byte*)_Src + 4);
        return _Dest;
    }

    internal static unsafe cv.ha* Move(cv.ha* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Delegates to bnb; _Al is not passed on.
    /// </summary>
    internal static unsafe cv.ha* UninitializedMove(cv.ha* _First, cv.ha* _Last, cv.ha* _Dest, std.kc* _Al)
    {
        return bnb(_First, _Last, _Dest);
    }

    internal static unsafe cv.ha** StorePointer(cv.ha** _Dest, cv.ha* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    internal static unsafe LineInfo* Move(LineInfo* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// The non-scalar tag sends the move to ckr, as the std.fx overload does with cea.
    /// </summary>
    internal static unsafe LineInfo* UninitializedMove(LineInfo* _First, LineInfo* _Last, LineInfo* _Dest, std.ki* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return ckr(_First, _Last, _Dest, _Al, _Tag);
    }

    internal static unsafe LineInfo** StorePointer(LineInfo** _Dest, LineInfo* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    /// <summary>
    /// Follows the copy-then-flag pattern with aoe doing the copy, so delete runs only if aoe
    /// throws.
    /// </summary>
    internal static unsafe void Construct(std.kg* _Al, LineInfo* _Ptr, LineInfo* _Val)
    {
        LineInfo* _First2 = _Ptr;
        bool _Constructing = false;
        try
        {
            if (_Ptr != null)
            {
                aoe(_Ptr, _Val);
            }
            _Constructing = true;
        }
        finally
        {
            if (!_Constructing)
            {
                delete((void*)_First2, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Same pattern, with anw doing the copy.
    /// </summary>
    internal static unsafe void Construct(std.kl* _Al, QuestionInfo* _Ptr, QuestionInfo* _Val)
    {
        QuestionInfo* _First2 = _Ptr;
        bool _Constructing = false;
        try
        {
            if (_Ptr != null)
            {
                anw(_Ptr, _Val);
            }
            _Constructing = true;
        }
        finally
        {
            if (!_Constructing)
            {
                delete((void*)_First2, (void*)_Ptr);
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqual(std.ks* _Left, std.ks* _Right)
    {
        return true;
    }

    internal static unsafe GroupInfo* Move(GroupInfo* _Src)
    {
        return _Src;
    }

    internal static unsafe GroupInfo* UninitializedMove(GroupInfo* _First, GroupInfo* _Last, GroupInfo* _Dest, std.ku* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return cee(_First, _Last, _Dest, _Al, _Tag);
    }

    internal static unsafe GroupInfo** StorePointer(GroupInfo** _Dest, GroupInfo* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    /// <summary>
    /// Same pattern, with aoc doing the copy.
    /// </summary>
    internal static unsafe void Construct(std.ks* _Al, GroupInfo* _Ptr, GroupInfo* _Val)
    {
        GroupInfo* _First2 = _Ptr;
        bool _Constructing = false;
        try
        {
            if (_Ptr != null)
            {
                aoc(_Ptr, _Val);
            }
            _Constructing = true;
        }
        finally
        {
            if (!_Constructing)
            {
                delete((void*)_First2, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Stores _Arg in the pointer slot at offset 0 of _Dest and returns _Dest.
    /// </summary>
    internal static unsafe std.py* StorePointer(std.py* _Dest, int* _Arg)
    {
        *(int**)_Dest = _Arg;
        return _Dest;
    }

    /// <summary>
    /// Forwards every argument to chc, viewing _Al as std.ob and _Keys as std.oz.
    /// </summary>
    internal static unsafe void Construct(std.mz* _Al, std.hi* _Ptr, std.piecewise_construct_t* _Tag, std.oy* _Keys, std.ej* _Values)
    {
        chc((std.ob*)_Al, _Ptr, _Tag, (std.oz*)_Keys, _Values);
    }

    internal static unsafe std.hi* Move(std.hi* _Arg)
    {
        return _Arg;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqual(std.la* _Left, std.la* _Right)
    {
        return true;
    }

    internal static unsafe PageInfo* Move(PageInfo* _Src)
    {
        return _Src;
    }

    internal static unsafe PageInfo* UninitializedMove(PageInfo* _First, PageInfo* _Last, PageInfo* _Dest, std.lc* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return cej(_First, _Last, _Dest, (std.ld*)_Al, _Tag);
    }

    internal static unsafe PageInfo** StorePointer(PageInfo** _Dest, PageInfo* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    /// <summary>
    /// Same copy-then-flag pattern, with anu doing the copy.
    /// </summary>
    internal static unsafe void Construct(std.la* _Al, PageInfo* _Ptr, PageInfo* _Val)
    {
        PageInfo* _First2 = _Ptr;
        bool _Constructing = false;
        try
        {
            if (_Ptr != null)
            {
                anu(_Ptr, _Val);
            }
            _Constructing = true;
        }
        finally
        {
            if (!_Constructing)
            {
                delete((void*)_First2, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Forwards to chf, viewing _Al as std.od, _Ptr as std.ly and _Keys as std.oz.
    /// </summary>
    internal static unsafe void Construct(std.nr* _Al, std.lx* _Ptr, std.piecewise_construct_t* _Tag, std.oy* _Keys, std.ej* _Values)
    {
        chf((std.od*)_Al, (std.ly*)_Ptr, _Tag, (std.oz*)_Keys, _Values);
    }

    internal static unsafe std.lx* Move(std.lx* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the stored pointer as one 4-byte value; the rule for calling delete matches the int
    /// Construct.
    /// </summary>
    internal static unsafe void Construct(std.hw* _Al, sbyte** _Ptr, sbyte** _Val)
    {
        sbyte** _First2 = _Ptr;
        bool _Constructing = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }
            _Constructing = true;
        }
        finally
        {
            if (!_Constructing)
            {
                delete((void*)_First2, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// The body is empty, so the slot and whatever it points at are left alone.
    /// </summary>
    internal static unsafe void Destroy(std.hw* _Al, sbyte** _Ptr)
    {
    }

    /// <summary>
    /// Same as the sbyte** overload, for a char** slot.
    /// </summary>
    internal static unsafe void Construct(std.ic* _Al, char** _Ptr, char** _Val)
    {
        char** _First2 = _Ptr;
        bool _Constructing = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }
            _Constructing = true;
        }
        finally
        {
            if (!_Constructing)
            {
                delete((void*)_First2, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void Destroy(std.ic* _Al, char** _Ptr)
    {
    }

    internal static unsafe void Destroy(std.kc* _Al, cv.ha* _Ptr)
    {
    }

    /// <summary>
    /// Cleanup is delegated to aod; the memory holding the element is not freed here.
    /// </summary>
    internal static unsafe void Destroy(std.ku* _Al, GroupInfo* _Ptr)
    {
        aod(_Ptr);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqual(std.oa* _Left, std.oa* _Right)
    {
        return true;
    }

    /// <summary>
    /// Only _Tree and the part of _Rootnode at byte offset 16 reach ceq; the four unnamed arguments
    /// are ignored.
    /// </summary>
    internal static unsafe std.ky* ConstructNode(std.hf* _Tree, std.ky* _Rootnode, std.bx __unnamed001, std.bu __unnamed002, std.bx __unnamed003, int __unnamed004)
    {
        return (std.ky*)ceq((std.hu*)_Tree, (std.hi*)((byte*)_Rootnode + 16));
    }

    internal static unsafe void Destroy(std.lc* _Al, PageInfo* _Ptr)
    {
        anv(_Ptr);
    }

    /// <summary>
    /// Copies with one memmove at 4 bytes per element, like the int UninitializedMove.
    /// </summary>
    internal static unsafe int* UninitializedCopy(int* _First, int* _Last, int* _Dest, std.iu* _Al)
    {
        uint _Count = (uint)((_Last - _First) * 4);
        return (int*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + (int)_Count);
    }

    internal static unsafe void Destroy(std.jh* _Al, std.fx* _Ptr)
    {
        ath(_Ptr);
    }

    internal static unsafe float* UninitializedCopy(float* _First, float* _Last, float* _Dest, std.js* _Al)
    {
        uint _Count = (uint)((_Last - _First) * 4);
        return (float*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + (int)_Count);
    }

    internal static unsafe double* Move(double* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Copies 8 bytes per element, so 2 doubles move 16 bytes and the call returns _Dest + 2.
    /// </summary>
    internal static unsafe double* UninitializedMove(double* _First, double* _Last, double* _Dest, std.jx* _Al)
    {
        uint _Count = (uint)((_Last - _First) * 8);
        return (double*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + (int)_Count);
    }

    internal static unsafe double** StorePointer(double** _Dest, double* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    internal static unsafe cv.ha* UninitializedCopy(cv.ha* _First, cv.ha* _Last, cv.ha* _Dest, std.kc* _Al)
    {
        return bnb(_First, _Last, _Dest);
    }

    /// <summary>
    /// Only the part at byte offset 20 is passed to avz; the rest of the 32-byte element is left
    /// alone.
    /// </summary>
    internal static unsafe void Destroy(std.ki* _Al, LineInfo* _Ptr)
    {
        avz((std.hb*)((byte*)_Ptr + 20));
    }

    /// <summary>
    /// cfb receives the range, _Al, an extra 0 and the non-scalar tag.
    /// </summary>
    internal static unsafe LineInfo* UninitializedCopy(LineInfo* _First, LineInfo* _Last, LineInfo* _Dest, std.ki* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return cfb(_First, _Last, _Dest, _Al, 0, _Tag);
    }

    internal static unsafe void Destroy(std.kn* _Al, QuestionInfo* _Ptr)
    {
        anx(_Ptr);
    }

    internal static unsafe QuestionInfo* Move(QuestionInfo* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Same hand-off as the LineInfo overload, here to cfe.
    /// </summary>
    internal static unsafe QuestionInfo* UninitializedCopy(QuestionInfo* _First, QuestionInfo* _Last, QuestionInfo* _Dest, std.kn* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return cfe(_First, _Last, _Dest, _Al, 0, _Tag);
    }

    internal static unsafe QuestionInfo** StorePointer(QuestionInfo** _Dest, QuestionInfo* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    internal static unsafe void Destroy(std.mu* _Al, cv.mt* _Ptr)
    {
    }

    /// <summary>
    /// Same hand-off, here to cfh.
    /// </summary>
    internal static unsafe GroupInfo* UninitializedCopy(GroupInfo* _First, GroupInfo* _Last, GroupInfo* _Dest, std.ku* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return cfh(_First, _Last, _Dest, _Al, 0, _Tag);
    }

    internal static unsafe void Destroy(std.oa* _Al, std.ky** _Ptr)
    {
    }

    /// <summary>
    /// Same hand-off to cfj, with _Al viewed as std.ld.
    /// </summary>
    internal static unsafe PageInfo* UninitializedCopy(PageInfo* _First, PageInfo* _Last, PageInfo* _Dest, std.lc* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = new std._Nonscalar_ptr_iterator_tag();
        return cfj(_First, _Last, _Dest, (std.ld*)_Al, 0, _Tag);
    }

    internal static unsafe void Destroy(std.nb* _Al, MarkingResult* _Ptr)
    {
        cjm(_Ptr, 0u);
    }

    internal static unsafe void Destroy(std.nf* _Al, Bar_code_Information* _Ptr)
    {
        asr((std.dn*)_Ptr, true, 0u);
    }

    internal static unsafe void Destroy(std.oc* _Al, std.lp** _Ptr)
    {
    }

    /// <summary>
    /// Only the part at byte offset 4 of the node value is passed to aww.
    /// </summary>
    internal static unsafe void Destroy(std.oa* _Al, std.hi* _Ptr)
    {
        aww((std.he*)((byte*)_Ptr + 4));
    }

    internal static unsafe void Destroy(std.oc* _Al, std.lx* _Ptr)
    {
        ccf((std.ly*)_Ptr, 0u);
    }

    /// <summary>
    /// Same 4-byte pointer copy as the sbyte** Construct.
    /// </summary>
    internal static unsafe void Construct(std.oa* _Al, std.ky** _Ptr, std.ky** _Val)
    {
        std.ky** _First2 = _Ptr;
        bool _Constructing = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }
            _Constructing = true;
        }
        finally
        {
            if (!_Constructing)
            {
                delete((void*)_First2, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void Construct(std.oc* _Al, std.lp** _Ptr, std.lp** _Val)
    {
        std.lp** _First2 = _Ptr;
        bool _Constructing = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
            }
            _Constructing = true;
        }
        finally
        {
            if (!_Constructing)
            {
                delete((void*)_First2, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Always false, the opposite of AllocatorsEqual; neither pointer is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsDiffer(std.jx* _Left, std.jx* _Right)
    {
        return false;
    }

    /// <summary>
    /// Unlike UninitializedMove, this ignores memmove's return and computes the end from _Dest: 4
    /// doubles copy 32 bytes and give _Dest + 4.
    /// </summary>
    internal static unsafe double* Copy(double* _First, double* _Last, double* _Dest)
    {
        uint _Count = (uint)((_Last - _First) * 8);
        memmove((void*)_Dest, (void*)_First, _Count);
        return (double*)((byte*)_Dest + (int)_Count);
    }

    /// <summary>
    /// The arguments come in a different order from the other overloads: allocator first,
    /// destination last.
    /// </summary>
    internal static unsafe double* UninitializedCopy(std.gx* _Al, double* _First, double* _Last, double* _Ptr)
    {
        uint _Count = (uint)((_Last - _First) * 8);
        return (double*)((byte*)memmove((void*)_Ptr, (void*)_First, _Count) + (int)_Count);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsDiffer(std.ki* _Left, std.ki* _Right)
    {
        return false;
    }

    /// <summary>
    /// Element-wise copy through cge with a 32-byte stride. The loop stops only when _Src equals
    /// _Last, so _Last must lie a whole number of 32-byte steps past _First. An empty range returns
    /// _Dest.
    /// </summary>
    internal static unsafe LineInfo* Copy(LineInfo* _First, LineInfo* _Last, LineInfo* _Dest)
    {
        LineInfo* _Dest_Stack = _Dest;
        LineInfo* _Src = _First;
        if (_First != _Last)
        {
            do
            {
                // cge handles one 32-byte element per step; it is never called for an empty range.
                cge(_Dest_Stack, _Src);
                _Dest_Stack = (LineInfo*)((byte*)_Dest_Stack + 32);
                _Src = (LineInfo*)((byte*)_Src + 32);

            } while (_Src != _Last);
        }

        return _Dest_Stack;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsDiffer(std.kn* _Left, std.kn* _Right)
    {
        return false;
    }

    /// <summary>
    /// Same as the LineInfo copy, with a 128-byte stride through but.
    /// </summary>
    internal static unsafe QuestionInfo* Copy(QuestionInfo* _First, QuestionInfo* _Last, QuestionInfo* _Dest)
    {
        QuestionInfo* _Dest_Stack = _Dest;
        QuestionInfo* _Src = _First;
        if (_First != _Last)
        {
            do
            {
                // but handles one 128-byte element per step.
                but(_Dest_Stack, _Src);
                _Dest_Stack = (QuestionInfo*)((byte*)_Dest_Stack + 128);
                _Src = (QuestionInfo*)((byte*)_Src + 128);

            } while (_Src != _Last);
        }

        return _Dest_Stack;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsDiffer(std.mu* _Left, std.mu* _Right)
    {
        return false;
    }

    /// <summary>
    /// Copies each 16-byte element as four 4-byte words. _Last must be a whole number of 16-byte
    /// steps past _First, and an empty range returns _Dest.
    /// </summary>
    internal static unsafe cv.mt* Copy(cv.mt* _First, cv.mt* _Last, cv.mt* _Dest)
    {
        cv.mt* _Dest_Stack = _Dest;
        cv.mt* _Src = _First;
        if (_First != _Last)
        {
            do
            {
                *(int*)_Dest_Stack = *(int*)_Src;
                *(int*)((byte*)_Dest_Stack + 4) = *(int*)((byte*)_Src + 4);
                *(int*)((byte*)_Dest_Stack + 8) = *(int*)((byte*)_Src + 8);
                *(int*)((byte*)_Dest_Stack + 12) = *(int*)((byte*)_Src + 12);
                _Dest_Stack = (cv.mt*)((byte*)_Dest_Stack + 16);
                _Src = (cv.mt*)((byte*)_Src + 16);
            } while (_Src != _Last);
        }
        return _Dest_Stack;
    }

    internal static unsafe cv.mt* Allocate(uint _Count, cv.mt* __unnamed001)
    {
        void* _Block = null;
        if (_Count != 0u)
        {
            // 268435455 is 0xFFFFFFFF / 16 rounded down, the largest count whose byte size fits in
            // 32 bits. 268435455 * 16 = 4294967280, while one more would wrap to 0. Oversized or
            // failed requests call cqx and return null.
            if (268435455u < _Count)
            {
                cqx();
                return null;
            }
            _Block = @new(_Count * 16u);
            if (_Block == null)
            {
                cqx();
                return null;
            }
        }
        return (cv.mt*)_Block;
    }

    /// <summary>
    /// Bit 0 of _Flags decides whether the node is freed after the part at byte offset 4 is passed
    /// to aww. The pointer is returned either way and must not be dereferenced once freed.
    /// </summary>
    internal static unsafe void* DestroyAndFree(std.hi* _Node, uint _Flags)
    {
        aww((std.he*)((byte*)_Node + 4));
        if ((_Flags & 1u) != 0u)
        {
            delete((void*)_Node);
        }
        return (void*)_Node;
    }

    /// <summary>
    /// Does the same cleanup as DestroyAndFree but never frees, so the node memory stays allocated.
    /// </summary>
    internal static unsafe void Destroy(std.hi* _Node)
    {
        aww((std.he*)((byte*)_Node + 4));
    }

    /// <summary>
    /// Reads the pointer stored at offset 0 of the iterator, with no check on it.
    /// </summary>
    internal static unsafe uint* GetPointer(std.ba* _Iter)
    {
        return *(uint**)_Iter;
    }

    internal static unsafe std.fx* GetPointer(std.bo* _Iter)
    {
        return *(std.fx**)_Iter;
    }

    /// <summary>
    /// Returns a fixed limit; the allocator pointer is not read.
    /// </summary>
    internal static unsafe uint MaxSize(std.hf* _Al)
    {
        return 134217727u;
    }

    /// <summary>
    /// Passes the container to bwp, viewed as std.lg, and returns the same pointer.
    /// </summary>
    internal static unsafe std.hg* Reset(std.hg* _Container)
    {
        bwp((std.lg*)_Container);
        return _Container;
    }

    internal static unsafe uint MaxSize(std.hl* _Al)
    {
        return 107374182u;
    }

    internal static unsafe LineInfo* GetPointer(std.bt* _Iter)
    {
        return *(LineInfo**)_Iter;
    }

    /// <summary>
    /// Same as the std.hg overload, through bwq with the container viewed as std.ly.
    /// </summary>
    internal static unsafe std.lo* Reset(std.lo* _Container)
    {
        bwq((std.ly*)_Container);
        return _Container;
    }

    internal static unsafe uint MaxSize(std.mz* _Al)
    {
        return 134217727u;
    }

    internal static unsafe uint MaxSize(std.nr* _Al)
    {
        return 107374182u;
    }

    internal static unsafe void Release(std.qm* _Container)
    {
        cqc((std._Container_base12*)_Container);
    }

    internal static unsafe uint AllocatorMaxSize(std.oa* _Al)
    {
        return 134217727u;
    }

    internal static unsafe uint AllocatorMaxSize(std.oc* _Al)
    {
        return 107374182u;
    }

    /// <summary>
    /// The container counts as empty when the 4-byte value at byte offset 16 is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(std.hk* _Container)
    {
        return *(int*)((byte*)_Container + 16) == 0;
    }

    /// <summary>
    /// Frees the block whose address sits at offset 0, after cqd has run. The address is then
    /// zeroed so a repeated Tidy passes 0 to delete rather than the freed address.
    /// </summary>
    internal static unsafe void Tidy(std.ql* _Container)
    {
        cqd((std._Container_base12*)_Container);
        delete(*(void**)_Container);
        *(int*)_Container = 0;
    }

    /// <summary>
    /// The container is ignored, and the caller's _Al is returned as is.
    /// </summary>
    internal static unsafe std.qn* GetAllocator(std.ql* _Container, std.qn* _Al)
    {
        return _Al;
    }

    /// <summary>
    /// _Count is ignored, and the whole block goes to a single delete.
    /// </summary>
    internal static unsafe void Deallocate(std.qn* _Al, RecogFileStructInfo* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe void Deallocate(std.qr* _Al, RecogFileStructInfo** _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe uint MaxSize(std.oa* _Al)
    {
        return 134217727u;
    }

    internal static unsafe uint MaxSize(std.oc* _Al)
    {
        return 107374182u;
    }

    internal static unsafe void Deallocate(std.qs* _Al, RecogFileStructInfo* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Returns the same allocator pointer; nothing is converted or copied.
    /// </summary>
    internal static unsafe std.qn* Rebind(std.qn* _Al)
    {
        return _Al;
    }

    internal static unsafe void Deallocate(std.qt* _Al, RecogFileStructInfo** _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Masks _Off with the value at byte offset 8 minus one. When that value is a power of two,
    /// this equals _Off modulo it: 8 gives mask 7, so 13 maps to 5. A value of 0 gives an all-ones
    /// mask, and _Off passes through unchanged.
    /// </summary>
    internal static unsafe uint WrapOffset(std.qm* _Container, uint _Off)
    {
        return (uint)(*(int*)((byte*)_Container + 8) - 1) & _Off;
    }

    internal static unsafe std.qu* Rebind(std.qu* _Al)
    {
        return _Al;
    }

    internal static unsafe void Deallocate(std.qu* _Al, std._Container_proxy* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.qs* Rebind(std.qs* _Al)
    {
        return _Al;
    }

    internal static unsafe std.qv* Rebind(std.qv* _Al)
    {
        return _Al;
    }

    internal static unsafe void Deallocate(std.qv* _Al, std._Container_proxy* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// _Last is the last element itself, not one past it. At a distance of 40 or less, cgv runs
    /// once on _First, _Mid and _Last. Beyond that, it runs on three spaced triples and then on
    /// their middle members. Example: a distance of 47 gives _Step 6, triples at _First, +6, +12;
    /// _Mid - 6, _Mid, _Mid + 6; and _Last - 12, _Last - 6, _Last; then a final call on _First + 6,
    /// _Mid, _Last - 6.
    /// </summary>
    internal static unsafe void Median(sbyte* _First, sbyte* _Mid, sbyte* _Last, std.bg _Pred)
    {
        int _Count = (int)(_Last - _First);
        if (40 < _Count)
        {
            uint _Step = (uint)((_Count + 1) / 8);
            cgv(_First, _First + (int)_Step, _First + (int)(_Step * 2u), _Pred);
            cgv(_Mid - (int)_Step, _Mid, _Mid + (int)_Step, _Pred);
            sbyte* _Upper = _Last - (int)_Step;
            cgv(_Last - (int)(_Step * 2u), _Upper, _Last, _Pred);
            cgv(_First + (int)_Step, _Mid, _Upper, _Pred);
        }
        else
        {
            cgv(_First, _Mid, _Last, _Pred);
        }
    }

    internal static unsafe void Swap(sbyte* _Left, sbyte* _Right)
    {
        sbyte _Hold = *_Left;
        *_Left = *_Right;
        *_Right = _Hold;
    }

    /// <summary>
    /// Copies the two pointers as 4-byte values into offsets 0 and 4 of _Result, the same layout
    /// UnguardedPartition writes.
    /// </summary>
    internal static unsafe std.pv* MakePair(std.pv* _Result, sbyte** _Val1, sbyte** _Val2)
    {
        *(int*)_Result = *(int*)_Val1;
        *(int*)((byte*)_Result + 4) = *(int*)_Val2;
        return _Result;
    }

    /// <summary>
    /// Returns null whatever _First is; the argument is not read.
    /// </summary>
    internal static unsafe int* DistanceTypeOf(sbyte* _First)
    {
        return null;
    }

    internal static unsafe sbyte* ValueTypeOf(sbyte* _First)
    {
        return null;
    }

    /// <summary>
    /// Makes the same cgx calls as SortHeap but steps _Last itself down instead of a copy: 4
    /// elements give calls on lengths 4, 3 and 2.
    /// </summary>
    internal static unsafe void SortHeapRange(sbyte* _First, sbyte* _Last, std.bg _Pred)
    {
        int _Count;
        int _Num = (int)(_Last - _First);
        if (1 < _Num)
        {
            _Count = _Num;
            do
            {
                cgx(_First, _Last, _Pred);
                _Last = _Last - 1;
                _Count = _Count - 1;
            }
            while (_Count > 1);
        }
    }

    /// <summary>
    /// Sorts bytes in ascending signed order with a plain &lt; test, never using _Pred or the
    /// fourth argument. Equal bytes keep their order because each shift stops at the first byte
    /// that is not greater than the one being placed.
    /// </summary>
    internal static unsafe void InsertionSort(sbyte* _First, sbyte* _Last, std.bg _Pred, sbyte* __unnamed003)
    {
        if (_First != _Last)
        {
            sbyte* _Pos = _First + 1;
            if (_Pos != _Last)
            {
                do
                {
                    sbyte* _First2 = _Pos;
                    sbyte _Val = *_Pos;
                    // A byte smaller than the current first goes straight to the front: memmove
                    // shifts the sorted prefix [_First, _Pos) up by one byte. Example: 2 5 1 with
                    // _Pos at index 2 moves 2 bytes and gives 1 2 5.
                    if (_Val < *_First)
                    {
                        int _Count = (int)(_Pos - _First);
                        memmove((void*)(_Pos - _Count + 1), (void*)_First, (uint)_Count);
                        *_First = _Val;
                    }
                    else
                    {
                        // Otherwise, greater bytes shift up one at a time. The loop has no lower
                        // bound check because *_First is not greater than _Val, so it always stops
                        // there at the latest.
                        sbyte* _First3 = _Pos;
                        sbyte _Right;
                        while (true)
                        {
                            _First3 = _First3 - 1;
                            _Right = *_First3;
                            if (!(_Val < _Right))
                            {
                                break;
                            }
                            *_First2 = _Right;
                            _First2 = _First3;
                        }
                        *_First2 = _Val;
                    }
                    _Pos = _Pos + 1;
                } while (_Pos != _Last);
            }
        }
    }

    /// <summary>
    /// Returns a new scalar tag; neither pointer is read.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag PointerCategory(uint* _First, uint* _Dest)
    {
        return new std._Scalar_ptr_iterator_tag();
    }

    /// <summary>
    /// The tag argument only selects this overload; the copy matches the tagless uint version.
    /// </summary>
    internal static unsafe uint* UninitializedMove(uint* _First, uint* _Last, uint* _Dest, std.im* _Al, std._Scalar_ptr_iterator_tag _Tag)
    {
        uint _Count = (uint)((_Last - _First) * 4);
        return (uint*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + (int)_Count);
    }

    internal static unsafe int* UninitializedMove(int* _First, int* _Last, int* _Dest, std.iu* _Al, std._Scalar_ptr_iterator_tag _Tag)
    {
        uint _Count = (uint)((_Last - _First) * 4);
        return (int*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + (int)_Count);
    }
}

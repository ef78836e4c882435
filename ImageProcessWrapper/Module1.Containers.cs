/*
 * Low-level helpers over raw memory for array and tree containers. Typed allocators cap the
 * element count so that count × element size fits in 32 bits, and each has a matching max-count
 * getter. Alongside them sit delete wrappers, construct-in-place helpers and range-copy loops. Two
 * tree layouts, 32-byte kz nodes and 40-byte lq nodes, share one shape: links at offsets 0, 4 and
 * 8, flag bytes at 12 and 13, and a payload from 16. A container keeps its head-node address as an
 * int in field 0, built by bkt or bkx, and bhm and bjt free nodes until they reach one whose byte
 * 13 is set.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security;
using System.Reflection.Emit;

internal unsafe partial class Module1
{
    internal static unsafe LineInfo* bhc(std.kg* self, uint _Count) 
    {
        void* result = null;
        // The cap is tested before the multiplication so the byte count cannot wrap; 134217728 ×
        // 32 would come out as 0 in uint arithmetic.
        if (_Count != 0u && (134217727u < _Count || (result = @new(_Count * 32u)) == null))
        {
            cqx();
            result = null;
        }
        return (LineInfo*)result;
    }
    
    /// <summary>
    /// Same cap as bhc's overflow check; self is not read.
    /// </summary>
    internal static unsafe uint bhd(std.ki* self) 
    {
        return 134217727u;
    }
    
    internal static unsafe uint bhe(std.hc* self) 
    {
        // Element count for a range whose begin and end addresses sit in the first two int fields.
        // The byte distance is shifted right by 7, which divides by 128: begin 1000 and end 1384
        // give 384 >> 7 = 3.
        return (uint)(*(int*)((nint)self + 8) - *(int*)self >> 7);
    }
    
    internal static unsafe void bhf(std.kl* self, QuestionInfo* _Ptr, uint __unnamed001) 
    {
        // Frees a block from bhg or bjh; the count argument is ignored, as in every delete wrapper
        // here.
        delete((void*)_Ptr);
    }
    
    /// <summary>
    /// 128-byte elements; the cap is 33554431 because 33554431 × 128 = 4294967168 still fits in 32
    /// bits.
    /// </summary>
    internal static unsafe QuestionInfo* bhg(std.kn* self, uint _Count) 
    {
        void* result = null;
        if (_Count != 0u && (33554431u < _Count || (result = @new(_Count * 128u)) == null))
        {
            cqx();
            result = null;
        }
        return (QuestionInfo*)result;
    }
    
    internal static unsafe uint bhh(std.kn* self) 
    {
        return 33554431u;
    }
    
    internal static unsafe void bhi(std.kq* self, cv.mu* _Ptr, uint __unnamed001) 
    {
        delete((void*)_Ptr);
    }
    
    internal static unsafe std.mv* bhj(std.mv* self) 
    {
        return self;
    }
    
    /// <summary>
    /// 408-byte GroupInfo elements; 10526880 × 408 = 4294967040, and one more element would pass
    /// 4294967295.
    /// </summary>
    internal static unsafe GroupInfo* bhk(std.ks* self, uint _Count) 
    {
        void* result = null;
        if (_Count != 0u && (10526880u < _Count || (result = @new(_Count * 408u)) == null))
        {
            cqx();
            result = null;
        }
        return (GroupInfo*)result;
    }
    
    internal static unsafe uint bhl(std.ku* self) 
    {
        return 10526880u;
    }
    
    /// <summary>
    /// Frees a subtree of 32-byte nodes. Recursion follows only the link at offset 8, while the
    /// offset-0 link is walked in the loop, so stack depth grows with one side of the tree. Each
    /// node's payload is torn down by aww, starting from offset 20, before the node is freed. The
    /// walk stops at any node whose byte 13 is nonzero, which is how the head built by bkt is
    /// marked, so the head is not freed here.
    /// </summary>
    internal static unsafe void bhm(std.hf* self, std.kz* _Rootnode) 
    {
        std.kz* ptr = _Rootnode;
        // Passing a node whose stop byte is set does nothing, which covers the empty tree where
        // the root link is the head itself.
        if (*(sbyte*)((nint)_Rootnode + (nint)13) == 0)
        {
            do
            {
                bhm(self, (std.kz*)*(int*)((nint)ptr + (nint)8));
                // The offset-0 link is read before the node is deleted, because afterwards the
                // block is freed memory.
                ptr = (std.kz*)*(int*)ptr;
                std.hi* ptr2 = (std.hi*)((nint)_Rootnode + (nint)16);
                aww((std.he*)((nint)ptr2 + (nint)4));
                delete((void*)_Rootnode);
                _Rootnode = ptr;
            } while (*(sbyte*)((nint)ptr + (nint)13) == 0);
        }
    }

    /// <summary>
    /// Field 0 of the tree holds the head-node address as an int. This returns the head's offset-0
    /// link slot, and bho and bhp return its offset-8 and offset-4 slots.
    /// </summary>
    internal static unsafe std.kz** bhn(std.hf* self) 
    {
        return (std.kz**)*(int*)self;
    }

    internal static unsafe std.kz** bho(std.hf* self) 
    {
        return (std.kz**)(*(int*)self + 8);
    }

    internal static unsafe std.kz** bhp(std.hf* self) 
    {
        return (std.kz**)(*(int*)self + 4);
    }

    /// <summary>
    /// Zeroes both int fields, then overwrites field 0 with a new head node from bkt, so field 4
    /// starts at 0; the allocator argument is not used.
    /// </summary>
    internal static unsafe std.hu* bhq(std.hu* self, std.ky* _Al) 
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = bkt((std.la*)self);
        return self;
    }
    
    internal static unsafe std.na* bhr(std.na* self) 
    {
        return self;
    }
    
    internal static unsafe void bhs(std.na* self, std.kz* _Ptr, uint _Count) 
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Accessors on a 32-byte node: byte 13 is the stop flag tested by bhm, and bhu, bhv and bhw
    /// give the link slots at offsets 0, 4 and 8.
    /// </summary>
    internal static unsafe sbyte* bht(std.kz* _Pnode) 
    {
        return (sbyte*)((nint)_Pnode + (nint)13);
    }

    internal static unsafe std.kz** bhu(std.kz* _Pnode) 
    {
        return (std.kz**)_Pnode;
    }

    internal static unsafe std.kz** bhv(std.kz* _Pnode) 
    {
        return (std.kz**)((nint)_Pnode + (nint)4);
    }

    internal static unsafe std.kz** bhw(std.kz* _Pnode) 
    {
        return (std.kz**)((nint)_Pnode + (nint)8);
    }

    /// <summary>
    /// 84-byte PageInfo elements; 51130563 × 84 = 4294967292.
    /// </summary>
    internal static unsafe PageInfo* bhx(std.lb* self, uint _Count) 
    {
        void* result = null;
        if (_Count != 0u && (51130563u < _Count || (result = @new(_Count * 84u)) == null))
        {
            cqx();
            result = null;
        }
        return (PageInfo*)result;
    }
    
    internal static unsafe uint bhy(std.ld* self) 
    {
        return 51130563u;
    }

    internal static unsafe void bia(std.li* self, MarkingResult* _Ptr, uint __unnamed001) 
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.nc* bib(std.nc* self) 
    {
        return self;
    }
    
    internal static unsafe void bic(std.lk* self, Bar_code_Information* _Ptr, uint __unnamed001) 
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.ng* bid(std.ng* self) 
    {
        return self;
    }

    /// <summary>
    /// Head-node link slots for the 40-byte-node tree, mirroring bhn and bhp.
    /// </summary>
    internal static unsafe std.lq** bif(std.hl* self) 
    {
        return (std.lq**)*(int*)self;
    }

    internal static unsafe std.lq** big(std.hl* self) 
    {
        return (std.lq**)(*(int*)self + 4);
    }

    /// <summary>
    /// Same set-up as bhq for the 40-byte-node tree, with bkx supplying the head.
    /// </summary>
    internal static unsafe std.hv* bih(std.hv* self, std.lo* _Al) 
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = bkx((std.lr*)self);
        return self;
    }

    /// <summary>
    /// Returns _Right unchanged; self is not read.
    /// </summary>
    internal static unsafe std.ns* bii(std.lr* self, std.ns* _Right) 
    {
        return _Right;
    }
    
    internal static unsafe void bij(std.ns* self, std.lq* _Ptr, uint _Count) 
    {
        delete((void*)_Ptr);
    }

    internal static unsafe sbyte* bik(std.lq* _Pnode) 
    {
        return (sbyte*)((nint)_Pnode + (nint)13);
    }

    internal static unsafe std.lq** bil(std.lq* _Pnode) 
    {
        return (std.lq**)_Pnode;
    }

    internal static unsafe std.lq** bim(std.lq* _Pnode) 
    {
        return (std.lq**)((nint)_Pnode + (nint)4);
    }

    internal static unsafe std.lq** bin(std.lq* _Pnode) 
    {
        return (std.lq**)((nint)_Pnode + (nint)8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bio(std.bz* self, std.bz* _Right) 
    {
        // Two iterators compare equal when their first int, the stored address, matches; bit
        // returns the negation of the same test.
        return *(int*)self == *(int*)_Right ? ((byte)1) != 0 : ((byte)0) != 0;
    }

    /// <summary>
    /// Moves a 32-byte-stride iterator by _Off elements; _Off = -2 moves the stored address back 64
    /// bytes.
    /// </summary>
    internal static unsafe std.kf* bip(std.kf* self, int _Off) 
    {
        *(int*)self = *(int*)self + _Off * 32;
        return self;
    }

    /// <summary>
    /// Stores only the node address; the list argument is ignored.
    /// </summary>
    internal static unsafe std.bw* biq(std.bw* self, std.lq* _Pnode, std.nl* _Plist) 
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.ly* bir(std.bw* self) 
    {
        // An lq node's payload starts 16 bytes in, after the three 4-byte links and the bytes at
        // 12 and 13.
        return (std.ly*)(*(int*)self + 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bit(std.bw* self, std.bw* _Right) 
    {
        return ((*(int*)self == *(int*)_Right) ? ((byte)1) : ((byte)0)) == 0;
    }

    internal static unsafe sbyte* biu(std.hy* self, uint _Count) 
    {
        void* result = null;
        if (_Count != 0u && (4294967295u < _Count || (result = @new(_Count)) == null))
        {
            cqx();
            result = null;
        }
        return (sbyte*)result;
    }
    
    internal static unsafe uint biv(std.hy* self) 
    {
        return 4294967295u;
    }

    internal static unsafe std.ic* biw(std.ic* self, std.ic* _Right) 
    {
        return _Right;
    }

    /// <summary>
    /// Two-byte char elements: _Count &lt;&lt; 1 doubles the count, and the cap 2147483647 keeps
    /// the doubled value within 32 bits.
    /// </summary>
    internal static unsafe char* bix(std.ig* self, uint _Count) 
    {
        void* result = null;
        if (_Count != 0u && (2147483647u < _Count || (result = @new(_Count << 1)) == null))
        {
            cqx();
            result = null;
        }
        return (char*)result;
    }
    
    internal static unsafe uint biy(std.ig* self) 
    {
        return 2147483647u;
    }
    
    /// <summary>
    /// Max-count getters that ignore their argument: 1073741823 is 4294967295 / 4 and 357913941 is
    /// 4294967295 / 12, both rounded down.
    /// </summary>
    internal static unsafe uint biz(std.ik* _Al) 
    {
        return 1073741823u;
    }
    
    internal static unsafe uint bja(std.iq* _Al) 
    {
        return 1073741823u;
    }
    
    internal static unsafe uint bjb(std.jf* _Al) 
    {
        return 357913941u;
    }
    
    internal static unsafe uint bjc(std.jq* _Al) 
    {
        return 1073741823u;
    }

    /// <summary>
    /// Eight-byte double elements; _Count &lt;&lt; 3 multiplies by 8, and 536870911 × 8 =
    /// 4294967288.
    /// </summary>
    internal static unsafe double* bjd(std.jv* self, uint _Count) 
    {
        void* result = null;
        if (_Count != 0u && (536870911u < _Count || (result = @new(_Count << 3)) == null))
        {
            cqx();
            result = null;
        }
        return (double*)result;
    }
    
    internal static unsafe uint bje(std.jv* _Al) 
    {
        return 536870911u;
    }
    
    internal static unsafe uint bjf(std.ka* _Al) 
    {
        return 536870911u;
    }
    
    internal static unsafe uint bjg(std.kg* _Al) 
    {
        return 134217727u;
    }

    /// <summary>
    /// Same size and cap as bhg, reached through a kl allocator.
    /// </summary>
    internal static unsafe QuestionInfo* bjh(std.kl* self, uint _Count) 
    {
        void* result = null;
        if (_Count != 0u && (33554431u < _Count || (result = @new(_Count * 128u)) == null))
        {
            cqx();
            result = null;
        }
        return (QuestionInfo*)result;
    }
    
    internal static unsafe uint bji(std.kl* _Al) 
    {
        return 33554431u;
    }
    
    internal static unsafe uint bjj(std.ks* _Al) 
    {
        return 10526880u;
    }

    /// <summary>
    /// Same as bhq, typed on the la base; bkt receives the same pointer.
    /// </summary>
    internal static unsafe std.la* bjm(std.la* self, std.ky* _Al) 
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = bkt(self);
        return self;
    }

    internal static unsafe std.ob* bjn(std.ob* self) 
    {
        return self;
    }
    
    internal static unsafe void bjo(std.ob* self, std.kz* _Ptr, uint __unnamed001) 
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// This points at the colour byte at offset 12, next to the stop byte at offset 13.
    /// </summary>
    internal static unsafe sbyte* bjp(std.kz* _Pnode) 
    {
        return (sbyte*)((nint)_Pnode + (nint)12);
    }

    internal static unsafe uint bjs(std.lb* _Al) 
    {
        return 51130563u;
    }
    
    /// <summary>
    /// Runs bkw on the iterator and returns it, so the result can be chained.
    /// </summary>
    internal static unsafe std.bv* bhz(std.bv* self) 
    {
        bkw((std.lh*)self);
        return self;
    }
    
    /// <summary>
    /// Counterpart of bhm for 40-byte nodes: same recursion on offset 8, the same loop on offset 0
    /// and the same stop byte at 13. Each payload at offset 16 is released through ccf with 0
    /// before the node is deleted.
    /// </summary>
    internal static unsafe void bjt(std.hl* self, std.lq* _Rootnode) 
    {
        std.lq* ptr = _Rootnode;
        if (*(sbyte*)((nint)_Rootnode + (nint)13) == 0)
        {
            do
            {
                bjt(self, (std.lq*)*(int*)((nint)ptr + (nint)8));
                ptr = (std.lq*)*(int*)ptr;
                // Payload teardown has to come before delete because the payload lives inside the
                // node's own block.
                ccf((std.ly*)((nint)_Rootnode + (nint)16), 0u);
                delete((void*)_Rootnode);
                _Rootnode = ptr;
            } while (*(sbyte*)((nint)ptr + (nint)13) == 0);
        }
    }
    
    internal static unsafe std.lq** bjv(std.hl* self) 
    {
        return (std.lq**)(*(int*)self + 8);
    }
    
    internal static unsafe std.lr* bjx(std.lr* self, std.lo* _Al) 
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = bkx(self);
        return self;
    }

    internal static unsafe std.ns* bjy(std.ns* self) 
    {
        return self;
    }
    
    internal static unsafe void bjz(std.od* self, std.lq* _Ptr, uint __unnamed001) 
    {
        delete((void*)_Ptr);
    }

    internal static unsafe sbyte* bka(std.lq* _Pnode) 
    {
        return (sbyte*)((nint)_Pnode + (nint)12);
    }
    
    /// <summary>
    /// Empty body; calling it changes neither argument.
    /// </summary>
    internal static unsafe void bkd(std.bz* self, std.bz* _Other) 
    {
    }

    /// <summary>
    /// Same 32-byte stride step as bip for another iterator type.
    /// </summary>
    internal static unsafe std.bt* bke(std.bt* self, int _Off) 
    {
        *(int*)self = *(int*)self + _Off * 32;
        return self;
    }

    /// <summary>
    /// Calls bla on the iterator, then returns it.
    /// </summary>
    internal static unsafe std.bw* bis(std.bw* self) 
    {
        bla((std.lz*)self);
        return self;
    }

    /// <summary>
    /// Like biq, it keeps only the node address and ignores the list argument.
    /// </summary>
    internal static unsafe std.lz* bkf(std.lz* self, std.lq* _Pnode, std.nl* _Plist) 
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    
    internal static unsafe uint bkh(std.hw* _Al) 
    {
        return 4294967295u;
    }

    internal static unsafe char* bki(std.ic* self, uint _Count) 
    {
        void* result = null;
        if (_Count != 0u && (2147483647u < _Count || (result = @new(_Count << 1)) == null))
        {
            cqx();
            result = null;
        }
        return (char*)result;
    }
    
    internal static unsafe uint bkj(std.ic* _Al) 
    {
        return 2147483647u;
    }
    
    internal static unsafe uint bkk(std.ik* self) 
    {
        return 1073741823u;
    }
    
    internal static unsafe uint bkl(std.iq* self) 
    {
        return 1073741823u;
    }
    
    internal static unsafe uint bkm(std.jf* self) 
    {
        return 357913941u;
    }
    
    internal static unsafe uint bkn(std.jq* self) 
    {
        return 1073741823u;
    }
    
    internal static unsafe uint bko(std.jv* self) 
    {
        return 536870911u;
    }
    
    internal static unsafe uint bkp(std.ka* self) 
    {
        return 536870911u;
    }
    
    internal static unsafe uint bkq(std.kg* self) 
    {
        return 134217727u;
    }
    
    internal static unsafe uint bkr(std.kl* self) 
    {
        return 33554431u;
    }
    
    internal static unsafe uint bks(std.ks* self) 
    {
        return 10526880u;
    }
    
    /// <summary>
    /// Buys the head node of the 32-byte-node tree: the links at offsets 0, 4 and 8 point at the
    /// node itself, the colour byte at 12 is 1 (black) and the stop byte at 13 is 1. The address is
    /// returned as an int, the form bhq and bjm store in field 0.
    /// </summary>
    internal static unsafe int bkt(std.la* self) 
    {
        std.ob al = new std.ob();
        std.kz* ptr = blg(&al, 1u);
        *bhu(ptr) = ptr;
        *bhv(ptr) = ptr;
        *bhw(ptr) = ptr;
        *bjp(ptr) = 1;
        *bht(ptr) = 1;
        return (int)ptr;
    }

    /// <summary>
    /// Clears both int fields; nothing is allocated.
    /// </summary>
    internal static unsafe std.lg* bku(std.lg* self) 
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal static unsafe uint bkv(std.lb* self) 
    {
        return 51130563u;
    }

    /// <summary>
    /// Same as bkt for the 40-byte lq nodes.
    /// </summary>
    internal static unsafe int bkx(std.lr* self) 
    {
        std.od al = new std.od();
        std.lq* ptr = blh(&al, 1u);
        *bil(ptr) = ptr;
        *bim(ptr) = ptr;
        *bin(ptr) = ptr;
        *bka(ptr) = 1;
        *bik(ptr) = 1;
        return (int)ptr;
    }

    internal static unsafe std.od* bky(std.od* self) 
    {
        return self;
    }

    /// <summary>
    /// Same two-field clear as bku.
    /// </summary>
    internal static unsafe std.nl* bkz(std.nl* self) 
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    
    internal static unsafe uint blb(std.hw* self) 
    {
        return 4294967295u;
    }
    
    internal static unsafe uint blc(std.ic* self) 
    {
        return 2147483647u;
    }

    /// <summary>
    /// 32-byte node allocator with the same cap as bhc; bkt uses blg, the same routine on the ob
    /// allocator.
    /// </summary>
    internal static unsafe std.kz* bld(std.na* self, uint _Count) 
    {
        void* result = null;
        if (_Count != 0u && (134217727u < _Count || (result = @new(_Count * 32u)) == null))
        {
            cqx();
            result = null;
        }
        return (std.kz*)result;
    }

    /// <summary>
    /// 40-byte lq nodes; 107374182 × 40 = 4294967280, so one more would overflow.
    /// </summary>
    internal static unsafe std.lq* ble(std.ns* self, uint _Count) 
    {
        void* result = null;
        if (_Count != 0u && (107374182u < _Count || (result = @new(_Count * 40u)) == null))
        {
            cqx();
            result = null;
        }
        return (std.lq*)result;
    }
    
    internal static unsafe int blf(std.bz* self, std.bz* _Right) 
    {
        // Plain difference of the first int fields, with no division by an element size: 1064 and
        // 1000 give 64.
        return *(int*)self - *(int*)_Right;
    }

    internal static unsafe std.kz* blg(std.ob* self, uint _Count) 
    {
        void* result = null;
        if (_Count != 0u && (134217727u < _Count || (result = @new(_Count * 32u)) == null))
        {
            cqx();
            result = null;
        }
        return (std.kz*)result;
    }

    internal static unsafe std.lq* blh(std.od* self, uint _Count) 
    {
        void* result = null;
        if (_Count != 0u && (107374182u < _Count || (result = @new(_Count * 40u)) == null))
        {
            cqx();
            result = null;
        }
        return (std.lq*)result;
    }

    /// <summary>
    /// Copies both floats from pt and returns self for chaining.
    /// </summary>
    [SpecialName]
    internal static unsafe cv.ha* bll(cv.ha* self, cv.ha* pt) 
    {
        *(float*)self = *(float*)pt;
        *(float*)((nint)self + (nint)4) = *(float*)((nint)pt + (nint)4);
        return self;
    }

    internal static unsafe cv.ha* bll(cv.ha* self, float _x, float _y) 
    {
        *(float*)self = _x;
        *(float*)((nint)self + (nint)4) = _y;
        return self;
    }

    [SpecialName]
    internal static unsafe cv.oh* blm(cv.oh* self, cv.oh* sz) 
    {
        *(float*)self = *(float*)sz;
        *(float*)((nint)self + (nint)4) = *(float*)((nint)sz + (nint)4);
        return self;
    }

    [SpecialName]
    internal static unsafe cv.el* bln(cv.el* self, cv.el* sz) 
    {
        *(int*)self = *(int*)sz;
        *(int*)((nint)self + (nint)4) = *(int*)((nint)sz + (nint)4);
        return self;
    }

    /// <summary>
    /// Two-int form that stores _width at offset 0 and _height at offset 4; the form below zeroes
    /// both.
    /// </summary>
    internal static unsafe cv.el* bln(cv.el* self, int _width, int _height) 
    {
        *(int*)self = _width;
        *(int*)((nint)self + (nint)4) = _height;
        return self;
    }

    internal static unsafe cv.el* bln(cv.el* self) 
    {
        *(int*)self = 0;
        *(int*)((nint)self + (nint)4) = 0;
        return self;
    }
    
    [SpecialName]
    internal static unsafe cv.oi* blo(cv.oi* self, cv.oi* v) 
    {
        *(double*)self = *(double*)v;
        *(double*)((nint)self + (nint)8) = *(double*)((nint)v + (nint)8);
        *(double*)((nint)self + (nint)16) = *(double*)((nint)v + (nint)16);
        *(double*)((nint)self + (nint)24) = *(double*)((nint)v + (nint)24);
        return self;
    }
    
    [SpecialName]
    internal static unsafe cv.oj* blp(cv.oj* self, cv.oj* pt) 
    {
        *(int*)self = *(int*)pt;
        *(int*)((nint)self + (nint)4) = *(int*)((nint)pt + (nint)4);
        return self;
    }

    internal static unsafe cv.oj* blp(cv.oj* self, int _x, int _y) 
    {
        *(int*)self = _x;
        *(int*)((nint)self + (nint)4) = _y;
        return self;
    }

    internal static unsafe cv.oj* blp(cv.oj* self) 
    {
        *(int*)self = 0;
        *(int*)((nint)self + (nint)4) = 0;
        return self;
    }

    /// <summary>
    /// Copies both int fields, like the copy form of blp.
    /// </summary>
    internal static unsafe cv.oj* blq(cv.oj* self, cv.oj* pt) 
    {
        *(int*)self = *(int*)pt;
        *(int*)((nint)self + (nint)4) = *(int*)((nint)pt + (nint)4);
        return self;
    }

    /// <summary>
    /// Returns the pointer whose target is smaller. The test is strict, so on a tie _Left is
    /// returned: both pointing at 7 gives _Left.
    /// </summary>
    internal static unsafe uint* blr(uint* _Left, uint* _Right) 
    {
        return (*_Right < *_Left) ? _Right : _Left;
    }

    [SpecialName]
    internal static unsafe cv.os* bls(cv.os* self, cv.os* v) 
    {
        *(float*)self = *(float*)v;
        *(float*)((nint)self + (nint)4) = *(float*)((nint)v + (nint)4);
        *(float*)((nint)self + (nint)8) = *(float*)((nint)v + (nint)8);
        return self;
    }

    [SpecialName]
    internal static unsafe cv.ot* blt(cv.ot* self, cv.ot* v) 
    {
        *(double*)self = *(double*)v;
        *(double*)((nint)self + (nint)8) = *(double*)((nint)v + (nint)8);
        *(double*)((nint)self + (nint)16) = *(double*)((nint)v + (nint)16);
        return self;
    }

    /// <summary>
    /// Copies four ints at offsets 0, 4, 8 and 12.
    /// </summary>
    [SpecialName]
    internal static unsafe cv.mu* blu(cv.mu* self, cv.mu* r) 
    {
        *(int*)self = *(int*)r;
        *(int*)((nint)self + (nint)4) = *(int*)((nint)r + (nint)4);
        *(int*)((nint)self + (nint)8) = *(int*)((nint)r + (nint)8);
        *(int*)((nint)self + (nint)12) = *(int*)((nint)r + (nint)12);
        return self;
    }

    /// <summary>
    /// Stores _x, _y, _width and _height at offsets 0, 4, 8 and 12, the layout that blw reads.
    /// </summary>
    internal static unsafe cv.mu* blu(cv.mu* self, int _x, int _y, int _width, int _height) 
    {
        *(int*)self = _x;
        *(int*)((nint)self + (nint)4) = _y;
        *(int*)((nint)self + (nint)8) = _width;
        *(int*)((nint)self + (nint)12) = _height;
        return self;
    }

    internal static unsafe cv.mu* blu(cv.mu* self) 
    {
        *(int*)self = 0;
        *(int*)((nint)self + (nint)4) = 0;
        *(int*)((nint)self + (nint)8) = 0;
        *(int*)((nint)self + (nint)12) = 0;
        return self;
    }

    internal static unsafe cv.mu* blv(cv.mu* self, cv.mu* r) 
    {
        *(int*)self = *(int*)r;
        *(int*)((nint)self + (nint)4) = *(int*)((nint)r + (nint)4);
        *(int*)((nint)self + (nint)8) = *(int*)((nint)r + (nint)8);
        *(int*)((nint)self + (nint)12) = *(int*)((nint)r + (nint)12);
        return self;
    }
    
    internal static unsafe int blw(cv.mu* self) 
    {
        // Product of the ints at offsets 12 and 8, the _height and _width of the four-int form:
        // width 3 and height 4 give 12.
        return *(int*)((nint)self + (nint)12) * *(int*)((nint)self + (nint)8);
    }

    /// <summary>
    /// Copies field 0 and field 4. When field 4 is nonzero it is passed to crb as an address with
    /// 1, and source and copy both hold that value afterwards.
    /// </summary>
    [SpecialName]
    internal static unsafe cv.ox* blz(cv.ox* self, cv.ox* ptr) 
    {
        *(int*)self = *(int*)ptr;
        int num = *(int*)((nint)ptr + (nint)4);
        *(int*)((nint)self + (nint)4) = num;
        if (num != 0)
        {
            crb((int*)num, 1);
        }
        return self;
    }

    internal static unsafe std.dn* bmc(std.dn* _Arg) 
    {
        return _Arg;
    }

    /// <summary>
    /// Returns false whatever the arguments; bmj, bmq, bna, bnk and bnt do the same.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmd(std.hy* _Left, std.hy* _Right) 
    {
        return false;
    }

    internal static unsafe int* bmg(int* _Val) 
    {
        return _Val;
    }

    internal static unsafe int* bmh(int* _Arg) 
    {
        return _Arg;
    }

    /// <summary>
    /// Copies *_Val into *_Ptr when _Ptr is non-null. flag turns true on both normal paths, so the
    /// delete in finally runs only if an exception leaves the copy. bmn, bmv, bmz and the LineInfo,
    /// QuestionInfo, GroupInfo and PageInfo builders below use the same guard.
    /// </summary>
    internal static unsafe void bmi(std.iu* self, int* _Ptr, int* _Val) 
    {
        int* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *_Ptr = *_Val;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmj(std.iu* _Left, std.iu* _Right) 
    {
        return false;
    }

    /// <summary>
    /// Copies whole ints from [_First, _Last) to _Dest with memmove, so overlapping ranges are
    /// allowed, and returns one past the last written int.
    /// </summary>
    internal static unsafe int* bmk(int* _First, int* _Last, int* _Dest) 
    {
        // The shift and multiply round the byte distance down to a multiple of 4: a 12-byte range
        // copies 3 ints and returns _Dest + 12.
        uint num = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        memmove((void*)_Dest, (void*)_First, num);
        return (int*)((nint)_Dest + (int)num);
    }

    internal static unsafe int* bml(std.fy* self, int* _First, int* _Last, int* _Ptr) 
    {
        uint num = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        // memmove returns its destination, so adding num gives the same end pointer as bmk.
        return (int*)((nint)memmove((void*)_Ptr, (void*)_First, num) + (int)num);
    }

    internal static unsafe int* bmm(int* _Val) 
    {
        return _Val;
    }

    internal static unsafe void bmn(std.iu* self, int* _Ptr, int* _Val) 
    {
        int* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *_Ptr = *_Val;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Like bmn without the try/finally guard; a null _Ptr is skipped.
    /// </summary>
    internal static unsafe void bmo(std.iu* self, int* _Ptr, int* _Val) 
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmq(std.js* _Left, std.js* _Right) 
    {
        return false;
    }

    internal static unsafe float* bmr(float* _First, float* _Last, float* _Dest) 
    {
        uint num = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        memmove((void*)_Dest, (void*)_First, num);
        return (float*)((nint)_Dest + (int)num);
    }

    internal static unsafe float* bms(std.gw* self, float* _First, float* _Last, float* _Ptr) 
    {
        uint num = (uint)(int)(((nint)_Last - (nint)_First >> 2) * 4);
        return (float*)((nint)memmove((void*)_Ptr, (void*)_First, num) + (int)num);
    }

    /// <summary>
    /// Writes 0f into _Count consecutive floats starting at _First; a zero count writes nothing.
    /// </summary>
    internal static unsafe void bmt(float* _First, uint _Count, std.js* _Al) 
    {
        uint num = _Count;
        float* ptr = _First;
        if (0u < _Count)
        {
            do
            {
                *ptr = 0f;
                num -= 1u;
                // 4 / 4 is 1, so the pointer moves one float per pass.
                ptr += 4 / 4;
            } while (num > 0u);
        }
    }

    internal static unsafe double* bmu(double* _Val) 
    {
        return _Val;
    }

    internal static unsafe void bmv(std.jx* self, double* _Ptr, double* _Val) 
    {
        double* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *_Ptr = *_Val;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void bmw(std.jx* self, double* _Ptr, double* _Val) 
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    internal static unsafe cv.ha* bmx(cv.ha* _Val) 
    {
        return _Val;
    }

    internal static unsafe cv.ha* bmy(cv.ha* _Arg) 
    {
        return _Arg;
    }

    internal static unsafe void bmz(std.kc* self, cv.ha* _Ptr, cv.ha* _Val) 
    {
        cv.ha* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                *(float*)_Ptr = *(float*)_Val;
                *(float*)((nint)_Ptr + (nint)4) = *(float*)((nint)_Val + (nint)4);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bna(std.kc* _Left, std.kc* _Right) 
    {
        return false;
    }

    /// <summary>
    /// Copies two-float elements from [_First, _Last) to _Dest and returns the end of the written
    /// range; an empty range returns _Dest.
    /// </summary>
    internal static unsafe cv.ha* bnb(cv.ha* _First, cv.ha* _Last, cv.ha* _Dest) 
    {
        cv.ha* ptr = _Dest;
        cv.ha* ptr2 = _First;
        if ((nint)_First != (nint)_Last)
        {
            // num is the byte gap _First − _Dest. Because ptr and ptr2 advance together, ptr + num
            // equals ptr2, so the second float comes from the current source element. With _First
            // at 200 and _Dest at 100, num is 100, and on the second pass ptr is 108, so the read
            // is at 212.
            int num = (int)((nint)((cv.ha*)((nint)_First - (nint)_Dest)));
            do
            {
                *(float*)ptr = *(float*)ptr2;
                *(float*)((nint)ptr + (nint)4) = *(float*)((nint)ptr + (nint)num + (nint)4);
                ptr = (cv.ha*)((nint)ptr + (nint)8);
                ptr2 = (cv.ha*)((nint)ptr2 + (nint)8);
            } while ((nint)ptr2 != (nint)_Last);
        }
        return ptr;
    }

    internal static unsafe LineInfo* bne(LineInfo* _Val) 
    {
        return _Val;
    }

    /// <summary>
    /// Builds a LineInfo at _Ptr from _Val through aoe; bng is identical.
    /// </summary>
    internal static unsafe void bnf(std.ki* self, LineInfo* _Ptr, LineInfo* _Val) 
    {
        LineInfo* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                aoe(_Ptr, _Val);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void bng(std.ki* self, LineInfo* _Ptr, LineInfo* _Val) 
    {
        LineInfo* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                aoe(_Ptr, _Val);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe QuestionInfo* bnh(QuestionInfo* _Val) 
    {
        return _Val;
    }

    /// <summary>
    /// QuestionInfo values are built through anw; bnj is identical.
    /// </summary>
    internal static unsafe void bni(std.kn* self, QuestionInfo* _Ptr, QuestionInfo* _Val) 
    {
        QuestionInfo* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                anw(_Ptr, _Val);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void bnj(std.kn* self, QuestionInfo* _Ptr, QuestionInfo* _Val) 
    {
        QuestionInfo* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                anw(_Ptr, _Val);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bnk(std.ku* _Left, std.ku* _Right) 
    {
        return false;
    }

    /// <summary>
    /// Copies GroupInfo elements one at a time through bus in 408-byte steps and returns the
    /// address after the last one written; an empty range returns _Dest.
    /// </summary>
    internal static unsafe GroupInfo* bnl(GroupInfo* _First, GroupInfo* _Last, GroupInfo* _Dest) 
    {
        GroupInfo* ptr = _Dest;
        GroupInfo* ptr2 = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                bus(ptr, ptr2);
                ptr = (GroupInfo*)((nint)ptr + (nint)408);
                ptr2 = (GroupInfo*)((nint)ptr2 + (nint)408);
            } while ((nint)ptr2 != (nint)_Last);
        }
        return ptr;
    }

    internal static unsafe GroupInfo* bnn(GroupInfo* _Val) 
    {
        return _Val;
    }

    /// <summary>
    /// GroupInfo values are built through aoc; bnp is identical.
    /// </summary>
    internal static unsafe void bno(std.ku* self, GroupInfo* _Ptr, GroupInfo* _Val) 
    {
        GroupInfo* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                aoc(_Ptr, _Val);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void bnp(std.ku* self, GroupInfo* _Ptr, GroupInfo* _Val) 
    {
        GroupInfo* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                aoc(_Ptr, _Val);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe int* bnq(int* _Arg) 
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the address of _Val as an int in field 0.
    /// </summary>
    internal static unsafe std.oz* bnr(std.oz* self, int* _Val) 
    {
        *(int*)self = (int)_Val;
        return self;
    }

    /// <summary>
    /// Builds a 32-byte node with bta from the piecewise key and value arguments. It then passes
    /// the node to btb with the hint _Where and a pointer to the node's payload at offset 16, and
    /// btb fills _Result.
    /// </summary>
    internal static unsafe std.hg* bns(std.hf* self, std.hg* _Result, std.bv _Where, std.piecewise_construct_t* _Piecewise, std.oz* _Keys, std.ej* _Vals) 
    {
        std.kz* ptr = bta((std.hu*)self, _Piecewise, _Keys, _Vals);
        // The payload pointer is computed from the node address, so bta has to run before btb.
        btb(self, _Result, _Where, (std.hi*)((nint)ptr + (nint)16), ptr);
        return _Result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bnt(std.ld* _Left, std.ld* _Right) 
    {
        return false;
    }

    /// <summary>
    /// Copies PageInfo elements through aoh in 84-byte steps; the return value is the end of the
    /// written range.
    /// </summary>
    internal static unsafe PageInfo* bnu(PageInfo* _First, PageInfo* _Last, PageInfo* _Dest) 
    {
        PageInfo* ptr = _Dest;
        PageInfo* ptr2 = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                aoh(ptr, ptr2);
                ptr = (PageInfo*)((nint)ptr + (nint)84);
                ptr2 = (PageInfo*)((nint)ptr2 + (nint)84);
            } while ((nint)ptr2 != (nint)_Last);
        }
        return ptr;
    }

    internal static unsafe PageInfo* bnw(PageInfo* _Val) 
    {
        return _Val;
    }

    /// <summary>
    /// PageInfo values are built through anu; bny is identical.
    /// </summary>
    internal static unsafe void bnx(std.ld* self, PageInfo* _Ptr, PageInfo* _Val) 
    {
        PageInfo* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                anu(_Ptr, _Val);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void bny(std.ld* self, PageInfo* _Ptr, PageInfo* _Val) 
    {
        PageInfo* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
            }
            else
            {
                anu(_Ptr, _Val);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Same build-then-insert sequence as bns, for 40-byte lq nodes, using btj and btk.
    /// </summary>
    internal static unsafe std.lp* bnz(std.hl* self, std.lp* _Result, std.bw _Where, std.piecewise_construct_t* _Piecewise, std.oz* _Keys, std.ej* _Vals) 
    {
        std.lq* ptr = btj((std.hv*)self, _Piecewise, _Keys, _Vals);
        btk(self, _Result, _Where, (std.ly*)((nint)ptr + (nint)16), ptr);
        return _Result;
    }
}

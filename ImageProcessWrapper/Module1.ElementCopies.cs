/*
 * Copies, builds and releases elements of contiguous native arrays: int, float and double ranges,
 * and fixed-size records 12, 16, 32, 84, 128 and 408 bytes wide. Plain values move in bulk with
 * memmove, and the end of the written range is returned. Records are built one at a time through a
 * per-type construct helper, and the guarded range loops undo the finished elements when a
 * construct throws. Many entry points only forward to one shared loop (ckr, cks, cee, cej, cbv),
 * picked through an empty tag argument. A few byte-level routines reorder sbyte heaps and copy
 * byte ranges backward.
 */
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1 {
	/// <summary>
	/// Copies the ints in [_First, _Last) to _Dest with one memmove and returns _Dest advanced by
	/// the same count. With 3 ints, _Count is 12 bytes and the result is _Dest + 3. memmove allows
	/// the ranges to overlap. The last two parameters only select this overload and are not read.
	/// </summary>
	internal static unsafe int* cdz(int* _First, int* _Last, int* _Dest, std.iu* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004) {
		uint _Count = (uint)(((int)(_Last - _First)) * 4);
		return (((int*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + _Count)));
	}
	/// <summary>
	/// Returns an empty tag whatever the range. Callers pass it on so the element-by-element
	/// overload is picked, and neither pointer is read.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag cst(std.fx* _First, std.fx* _Last) {
		return (new std._Nonscalar_ptr_iterator_tag());
	}
	/// <summary>
	/// Copy-constructs each 12-byte std.fx at _Dest through cha. If one throws, the elements already
	/// built are destroyed again before the exception goes on. The result is one past the last one.
	/// </summary>
	internal static unsafe std.fx* cea(std.fx* _First, std.fx* _Last, std.fx* _Dest, std.jh* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) {
		// _Next stays on the first slot, so the cleanup loop walks exactly the elements finished
		// before a failure. A throw while building the third element destroys only the first two.
		std.fx* _Next = _Dest;
		bool _Done = false;
		try {
			if (_First != _Last) {
				do {
					cha(_Al, _Dest, _First);
					_Dest = (std.fx*)((byte*)_Dest + 12);
					_First = (std.fx*)((byte*)_First + 12);
				} while (_First != _Last);
			}
			// _Done is set only after every element is built, so the finally block rolls back only
			// when cha leaves by an exception.
			_Done = true;
		} finally {
			if (!_Done) {
				while (_Next != _Dest) {
					Destroy(_Al, _Next);
					_Next = (std.fx*)((byte*)_Next + 12);
				}
			}
		}
		// On an empty range the loop is skipped and _Dest comes back unchanged.
		return (_Dest);
	}
	/// <summary>
	/// Float form of cdz at 4 bytes per element: 5 floats move 20 bytes, and the result is _Dest +
	/// 5.
	/// </summary>
	internal static unsafe float* ceb(float* _First, float* _Last, float* _Dest, std.js* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004) {
		uint _Count = (uint)(((int)(_Last - _First)) * 4);
		return (((float*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + _Count)));
	}
	/// <summary>
	/// Like cst, the returned tag depends on neither argument.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag csv(LineInfo* _First, LineInfo* _Last) {
		return (new std._Nonscalar_ptr_iterator_tag());
	}
	/// <summary>
	/// Same loop as cea for 408-byte GroupInfo elements, built through chs.
	/// </summary>
	internal static unsafe GroupInfo* cee(GroupInfo* _First, GroupInfo* _Last, GroupInfo* _Dest, std.ku* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) {
		GroupInfo* _Next = _Dest;
		bool _Done = false;
		try {
			if (_First != _Last) {
				do {
					chs(_Al, _Dest, _First);
					_Dest = (GroupInfo*)((byte*)_Dest + 408);
					_First = (GroupInfo*)((byte*)_First + 408);
				} while (_First != _Last);
			}
			_Done = true;
		} finally {
			if (!_Done) {
				while (_Next != _Dest) {
					Destroy(_Al, _Next);
					_Next = (GroupInfo*)((byte*)_Next + 408);
				}
			}
		}
		return (_Dest);
	}
	/// <summary>
	/// Only forwards to chc with the same arguments; the construct and its rollback happen there.
	/// </summary>
	internal static unsafe void cef(std.ob* _Al, std.hi* _Ptr, std.piecewise_construct_t* _Tag, std.oz* _Val1, std.ej* _Val2) {
		chc(_Al, _Ptr, _Tag, _Val1, _Val2);
	}
	/// <summary>
	/// Returns _Node as given; the third argument is not read. cel does the same.
	/// </summary>
	internal static unsafe std.kz* ceg(std.hf* _This, std.kz* _Node, std.hi* __unnamed001) {
		return (_Node);
	}
	/// <summary>
	/// Same loop as cea for 84-byte PageInfo elements, built through cht.
	/// </summary>
	internal static unsafe PageInfo* cej(PageInfo* _First, PageInfo* _Last, PageInfo* _Dest, std.ld* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) {
		PageInfo* _Next = _Dest;
		bool _Done = false;
		try {
			if (_First != _Last) {
				do {
					cht(_Al, _Dest, _First);
					_Dest = (PageInfo*)((byte*)_Dest + 84);
					_First = (PageInfo*)((byte*)_First + 84);
				} while (_First != _Last);
			}
			_Done = true;
		} finally {
			if (!_Done) {
				while (_Next != _Dest) {
					// The rollback passes _Al cast to std.lc*, so C# overload resolution picks the
					// Destroy taking that type for each built PageInfo.
					Destroy((std.lc*)_Al, _Next);
					_Next = (PageInfo*)((byte*)_Next + 84);
				}
			}
		}
		return (_Dest);
	}
	/// <summary>
	/// Forwards to chf, which builds the std.ly in place.
	/// </summary>
	internal static unsafe void cek(std.od* _Al, std.ly* _Ptr, std.piecewise_construct_t* _Tag, std.oz* _Val1, std.ej* _Val2) {
		chf(_Al, _Ptr, _Tag, _Val1, _Val2);
	}
	internal static unsafe std.lq* cel(std.hl* _This, std.lq* _Node, std.ly* __unnamed001) {
		return (_Node);
	}
	/// <summary>
	/// Does nothing: no cleanup runs for the element at _Ptr, and chi, cff and chr are empty in the
	/// same way.
	/// </summary>
	internal static unsafe void ceo(std.ka* _Al, cv.ha* _Ptr) {
	}
	/// <summary>
	/// Releases a GroupInfo in place through aod. The storage itself is not freed here, unlike cjh
	/// with bit 0 set. chj does the same.
	/// </summary>
	internal static unsafe void cep(std.ks* _Al, GroupInfo* _Ptr) {
		aod(_Ptr);
	}
	/// <summary>
	/// PageInfo form of cep through anv; chl does the same.
	/// </summary>
	internal static unsafe void cer(std.lb* _Al, PageInfo* _Ptr) {
		anv(_Ptr);
	}
	/// <summary>
	/// Same bulk int copy as cdz; the extra int* argument and the tag are not read.
	/// </summary>
	internal static unsafe int* ces(int* _First, int* _Last, int* _Dest, std.iu* __unnamed003, int* __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005) {
		uint _Count = (uint)(((int)(_Last - _First)) * 4);
		return (((int*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + _Count)));
	}
	/// <summary>
	/// Calls ath on the element, and _Al is not read; chm is identical.
	/// </summary>
	internal static unsafe void cet(std.jf* _Al, std.fx* _Ptr) {
		ath(_Ptr);
	}
	/// <summary>
	/// Float copy like ceb; the extra float* and the tag are not read.
	/// </summary>
	internal static unsafe float* ceu(float* _First, float* _Last, float* _Dest, std.js* __unnamed003, float* __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005) {
		uint _Count = (uint)(((int)(_Last - _First)) * 4);
		return (((float*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + _Count)));
	}
	/// <summary>
	/// Returns null whatever _Arg is. cex, cfa, cfd, cfg and cfi do the same for their types.
	/// </summary>
	internal static unsafe double* cev(double* _Arg) {
		return (null);
	}
	/// <summary>
	/// Double form at 8 bytes per element: 4 doubles move 32 bytes, and the result is _Dest + 4.
	/// </summary>
	internal static unsafe double* cew(double* _First, double* _Last, double* _Dest, std.jx* __unnamed003, double* __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005) {
		uint _Count = (uint)(((int)(_Last - _First)) * 8);
		return (((double*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + _Count)));
	}
	internal static unsafe cv.ha* cex(cv.ha* _Arg) {
		return (null);
	}
	/// <summary>
	/// Only the member at byte offset 20 of the LineInfo gets cleanup, through avz. The first 20
	/// bytes are left as they are. chn does the same.
	/// </summary>
	internal static unsafe void cez(std.kg* _Al, LineInfo* _Ptr) {
		avz((((std.hb*)((byte*)((void*)_Ptr) + 20))));
	}
	internal static unsafe LineInfo* cfa(LineInfo* _Arg) {
		return (null);
	}
	/// <summary>
	/// The value-type form of ckr: the int stands for the value-type argument and is not read.
	/// </summary>
	internal static unsafe LineInfo* cfb(LineInfo* _First, LineInfo* _Last, LineInfo* _Dest, std.ki* _Al, int __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005) {
		return (ckr(_First, _Last, _Dest, _Al, __unnamed005));
	}
	/// <summary>
	/// QuestionInfo cleanup goes through anx; chp does the same.
	/// </summary>
	internal static unsafe void cfc(std.kl* _Al, QuestionInfo* _Ptr) {
		anx(_Ptr);
	}
	internal static unsafe QuestionInfo* cfd(QuestionInfo* _Arg) {
		return (null);
	}
	/// <summary>
	/// The value-type form of cks: the int stands for the value-type argument and is not read.
	/// </summary>
	internal static unsafe QuestionInfo* cfe(QuestionInfo* _First, QuestionInfo* _Last, QuestionInfo* _Dest, std.kn* _Al, int __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005) {
		return (cks(_First, _Last, _Dest, _Al, __unnamed005));
	}
	internal static unsafe void cff(std.kq* _Al, cv.mu* _Ptr) {
	}
	internal static unsafe GroupInfo* cfg(GroupInfo* _Arg) {
		return (null);
	}
	/// <summary>
	/// The value-type form of cee: the int stands for the value-type argument and is not read.
	/// </summary>
	internal static unsafe GroupInfo* cfh(GroupInfo* _First, GroupInfo* _Last, GroupInfo* _Dest, std.ku* _Al, int __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005) {
		return (cee(_First, _Last, _Dest, _Al, __unnamed005));
	}
	internal static unsafe PageInfo* cfi(PageInfo* _Arg) {
		return (null);
	}
	/// <summary>
	/// The value-type form of cej: the int stands for the value-type argument and is not read.
	/// </summary>
	internal static unsafe PageInfo* cfj(PageInfo* _First, PageInfo* _Last, PageInfo* _Dest, std.ld* _Al, int __unnamed004, std._Nonscalar_ptr_iterator_tag __unnamed005) {
		return (cej(_First, _Last, _Dest, _Al, __unnamed005));
	}
	/// <summary>
	/// Calls cjm on the element with 0u as the second argument; _Al is not read. chu is the same.
	/// </summary>
	internal static unsafe void cfk(std.li* _Al, MarkingResult* _Ptr) {
		cjm(_Ptr, 0u);
	}
	/// <summary>
	/// Treats the start of the Bar_code_Information as a std.dn and hands it to asr with true and
	/// 0u; chv is the same.
	/// </summary>
	internal static unsafe void cfl(std.lk* _Al, Bar_code_Information* _Ptr) {
		asr((((std.dn*)((void*)_Ptr))), true, 0u);
	}
	/// <summary>
	/// Returns true for any two arguments without reading them. cfo, cfq, cfs, chw, chy, cia and
	/// cic do the same.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool cfm(std.jx* _Left, std.jx* _Right) {
		return (true);
	}
	/// <summary>
	/// Computes the end as an unsigned integer sum of the address and the byte count, then casts it
	/// back. For 2 doubles at address 1000 the result is address 1016.
	/// </summary>
	internal static unsafe double* cbm(double* _First, double* _Last, double* _Dest, std._Scalar_ptr_iterator_tag __unnamed003) {
		uint _Count = (uint)(((int)(_Last - _First)) * 8);
		memmove((void*)_Dest, (void*)_First, _Count);
		return (((double*)((void*)((uint)_Dest + _Count))));
	}
	/// <summary>
	/// Same double copy as cew without a tag; chx and cil are identical.
	/// </summary>
	internal static unsafe double* cfn(double* _First, double* _Last, double* _Dest, std.jx* _Al) {
		uint _Count = (uint)(((int)(_Last - _First)) * 8);
		return (((double*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + _Count)));
	}
	[return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool cfo(std.ki* _Left, std.ki* _Right) {
		return (true);
	}
	/// <summary>
	/// Writes each 32-byte LineInfo at _Dest through cge. Unlike ckr, there is no rollback if an
	/// element fails, and an empty range returns _Dest.
	/// </summary>
	internal static unsafe LineInfo* cbp(LineInfo* _First, LineInfo* _Last, LineInfo* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003) {
		if (_First != _Last) {
			do {
				cge(_Dest, _First);
				_Dest = (LineInfo*)((byte*)_Dest + 32);
				_First = (LineInfo*)((byte*)_First + 32);
			} while (_First != _Last);
		}
		return (_Dest);
	}
	/// <summary>
	/// Forwards to ckr with a fresh tag; chz does the same.
	/// </summary>
	internal static unsafe LineInfo* cfp(LineInfo* _First, LineInfo* _Last, LineInfo* _Dest, std.ki* _Al) {
		return (ckr(_First, _Last, _Dest, _Al, new std._Nonscalar_ptr_iterator_tag()));
	}
	[return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool cfq(std.kn* _Left, std.kn* _Right) {
		return (true);
	}
	/// <summary>
	/// QuestionInfo form of cbp with a 128-byte stride, each element copied by but, and no
	/// rollback.
	/// </summary>
	internal static unsafe QuestionInfo* cbs(QuestionInfo* _First, QuestionInfo* _Last, QuestionInfo* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003) {
		if (_First != _Last) {
			do {
				but(_Dest, _First);
				_Dest = (QuestionInfo*)((byte*)_Dest + 128);
				_First = (QuestionInfo*)((byte*)_First + 128);
			} while (_First != _Last);
		}
		return (_Dest);
	}
	/// <summary>
	/// Forwards to cks with a fresh tag; cib and cip are identical.
	/// </summary>
	internal static unsafe QuestionInfo* cfr(QuestionInfo* _First, QuestionInfo* _Last, QuestionInfo* _Dest, std.kn* _Al) {
		return (cks(_First, _Last, _Dest, _Al, new std._Nonscalar_ptr_iterator_tag()));
	}
	[return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool cfs(std.mv* _Left, std.mv* _Right) {
		return (true);
	}
	/// <summary>
	/// Copies 16-byte elements as four ints each. _Scan runs 8 bytes past the start of the source
	/// element, so the loop stops once _Scan - 8 reaches _Last. The range must therefore be a whole
	/// number of 16-byte steps. For two elements it runs twice and returns _Dest + 32 bytes.
	/// </summary>
	internal static unsafe cv.mu* cbv(cv.mu* _First, cv.mu* _Last, cv.mu* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003) {
		if (_First != _Last) {
			cv.mu* _Scan = (cv.mu*)((byte*)_First + 8);
			do {
				*(int*)_Dest = *(int*)((byte*)_Scan - 8);
				*(int*)((byte*)_Dest + 4) = *(int*)((byte*)_Scan - 4);
				*(int*)((byte*)_Dest + 8) = *(int*)_Scan;
				*(int*)((byte*)_Dest + 12) = *(int*)((byte*)_Scan + 4);
				_Dest = (cv.mu*)((byte*)_Dest + 16);
				_Scan = (cv.mu*)((byte*)_Scan + 16);
			} while ((byte*)_Scan - 8 != (byte*)_Last);
		}
		return (_Dest);
	}
	/// <summary>
	/// Forwards to cbv with a fresh tag; cie and cir are the same.
	/// </summary>
	internal static unsafe cv.mu* cft(cv.mu* _First, cv.mu* _Last, cv.mu* _Dest, std.mv* _Al) {
		return (cbv(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag()));
	}
	/// <summary>
	/// Returns _This without reading _Right; cis, cgu and both cgn forms do the same.
	/// </summary>
	internal static unsafe std.qs* cga(std.qs* _This, std.qo* _Right) {
		return (_This);
	}
	/// <summary>
	/// Does nothing with _Ptr, as do cgd, cit and civ with theirs.
	/// </summary>
	internal static unsafe void cgb(std.qo* _This, RecogFileStructInfo** _Ptr) {
	}
	/// <summary>
	/// Passes the RecogFileStructInfo to clf; ciu does the same.
	/// </summary>
	internal static unsafe void cgc(std.qo* _This, RecogFileStructInfo* _Ptr) {
		clf(_Ptr);
	}
	internal static unsafe void cgd(std.qv* _This, std._Container_proxy* _Ptr) {
	}
	/// <summary>
	/// Copies a LineInfo field by field: four ints at offsets 0 to 12, one byte at 16, then the
	/// std.hb at offset 20 through buy. Bytes 17 to 19 of _This are not written.
	/// </summary>
	internal static unsafe LineInfo* cge(LineInfo* _This, LineInfo* _Right) {
		*(int*)_This = *(int*)_Right;
		*(int*)((byte*)_This + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)_This + 8) = *(int*)((byte*)_Right + 8);
		*(int*)((byte*)_This + 12) = *(int*)((byte*)_Right + 12);
		*((byte*)_This + 16) = *((byte*)_Right + 16);
		buy((((std.hb*)((byte*)((void*)_This) + 20))), (((std.hb*)((byte*)((void*)_Right) + 20))));
		return (_This);
	}
	/// <summary>
	/// Returns the address 4 bytes past the start of _This.
	/// </summary>
	internal static unsafe void* cgl(std.ra* _This) {
		return (((void*)((byte*)((void*)_This) + 4)));
	}
	internal static unsafe std.rb* cgn(std.rb* _This) {
		return (_This);
	}
	internal static unsafe std.ra* cgo(std.rb* _This, uint _Count) {
		void* _Ptr = null;
		if (_Count != 0u) {
			if (357913941u < _Count) {
				cqx();
				return (null);
			}
			_Ptr = @new(_Count * 12u);
			if (_Ptr == null) {
				cqx();
				return (null);
			}
		}
		return (((std.ra*)_Ptr));
	}
	[System.Runtime.CompilerServices.SpecialName] internal static unsafe std.rb* cgn(std.rb* _This, std.rb* _Right) {
		return (_This);
	}
	/// <summary>
	/// Frees _Ptr with delete; the count is not read.
	/// </summary>
	internal static unsafe void cgs(std.rb* _This, std.ra* _Ptr, uint __unnamed001) {
		delete((void*)_Ptr);
	}
	internal static unsafe std.rb* cgu(std.rb* _This, std.pm* _Right) {
		return (_This);
	}
	/// <summary>
	/// Orders three sbytes so that *_First &gt;= *_Mid &gt;= *_Last by signed comparison; _Pred is
	/// not read. Example: 1, 5, 3 becomes 5, 1, 3 after the first swap, then 5, 3, 1 after the
	/// second, and the last test fails.
	/// </summary>
	internal static unsafe void cgv(sbyte* _First, sbyte* _Mid, sbyte* _Last, std.bg _Pred) {
		sbyte _Val = *_Mid;
		sbyte _Val0 = *_First;
		if (_Val > _Val0) {
			sbyte _Tmp = _Val;
			*_Mid = _Val0;
			*_First = _Tmp;
		}
		sbyte _Val1 = *_Last;
		if (_Val1 > *_Mid) {
			sbyte _Tmp0 = _Val1;
			*_Last = *_Mid;
			*_Mid = _Tmp0;
			// After the second swap the new middle is checked against _First again, since a value
			// moved up from _Last can exceed it.
			_Val0 = *_First;
			if (_Tmp0 > _Val0) {
				*_Mid = _Val0;
				*_First = _Tmp0;
			}
		}
	}
	/// <summary>
	/// Fills the hole at _Hole in a heap of _Bottom sbytes whose top is smallest, then places
	/// *_Val; _Pred is not read. The hole moves down to a leaf, taking the smaller child (the left
	/// one when the right is larger). *_Val then rises while its parent is larger. Example: [x, 3,
	/// 1, 7, 5], hole 0, bottom 5, value 6 gives [1, 3, 6, 7, 5].
	/// </summary>
	internal static unsafe void cgw(sbyte* _First, int _Hole, int _Bottom, sbyte* _Val, std.bg _Pred) {
		int _Idx = _Hole;
		int _Bottom0 = (_Hole * 2 + 2);
		if (_Bottom0 < _Bottom) {
			sbyte* _Pnext = (_First - 1);
			do {
				if (_First[_Bottom0] > _Pnext[_Bottom0]) {
					_Bottom0 = _Bottom0 - 1;
				}
				_First[_Hole] = _First[_Bottom0];
				_Hole = _Bottom0;
				_Bottom0 = (_Bottom0 * 2 + 2);
			} while (_Bottom0 < _Bottom);
		}
		// When the last slot is a lone left child, it moves into the hole, since the loop above
		// only handles nodes with two children.
		if (_Bottom0 == _Bottom) {
			_First[_Hole] = _First[_Bottom - 1];
			_Hole = (_Bottom - 1);
		}
		int _Top = _Hole;
		int _Idx0 = ((_Hole - 1) / 2);
		// The climb never goes above the starting index _Idx, so only the subtree under the
		// original hole changes.
		if (_Idx < _Hole) {
			do {
				sbyte _Tmp = _First[_Idx0];
				if (_Tmp <= *_Val) {
					break;
				}
				_First[_Top] = _Tmp;
				_Top = _Idx0;
				_Idx0 = ((_Idx0 - 1) / 2);
			} while (_Idx < _Top);
		}
		_First[_Top] = *_Val;
	}
	/// <summary>
	/// Copies the bytes of [_First, _Last) so they end at _Dest and returns the new start, _Dest
	/// minus the length; memmove allows overlap. For 6 bytes and _Dest at 100, the data lands at 94
	/// to 99 and 94 is returned.
	/// </summary>
	internal static unsafe sbyte* cgy(sbyte* _First, sbyte* _Last, sbyte* _Dest) {
		int _Count = (int)_Last - (int)_First;
		void* _Ptr = (void*)((byte*)((void*)_Dest) - _Count);
		memmove(_Ptr, (void*)_First, (uint)_Count);
		return (((sbyte*)_Ptr));
	}
	internal static unsafe bool* cgz(bool* _Arg) {
		return (_Arg);
	}
	/// <summary>
	/// Copy-builds one element at _Ptr through apd and skips the build when _Ptr is null. _Done
	/// stays false only if apd throws. Then delete gets the saved and current pointers, which are
	/// equal here.
	/// </summary>
	internal static unsafe void cha(std.jh* _Al, std.fx* _Ptr, std.fx* _Src) {
		std.fx* _Saved = _Ptr;
		bool _Done = false;
		try {
			if (_Ptr != null) {
				apd(_Ptr, _Src);
			}
			_Done = true;
		} finally {
			if (!_Done) {
				delete((void*)_Saved, (void*)_Ptr);
			}
		}
	}
	/// <summary>
	/// cv.ha is copied as two floats. A null _Ptr skips the copy.
	/// </summary>
	internal static unsafe void chb(std.kc* _Al, cv.ha* _Ptr, cv.ha* _Src) {
		cv.ha* _Saved = _Ptr;
		bool _Done = false;
		try {
			if (_Ptr != null) {
				*(float*)_Ptr = *(float*)_Src;
				*(float*)((byte*)_Ptr + 4) = *(float*)((byte*)_Src + 4);
			}
			_Done = true;
		} finally {
			if (!_Done) {
				delete((void*)_Saved, (void*)_Ptr);
			}
		}
	}
	/// <summary>
	/// Builds the std.hi in place through ckf when _Ptr is not null. _Done stays false only if ckf
	/// throws, and then the finally block calls delete with _Saved and _Ptr.
	/// </summary>
	internal static unsafe void chc(std.ob* _Al, std.hi* _Ptr, std.piecewise_construct_t* _Tag, std.oz* _Val1, std.ej* _Val2) {
		std.hi* _Saved = _Ptr;
		bool _Done = false;
		try {
			if (_Ptr != null) {
				ckf(_Ptr, *_Tag, _Val1, _Val2);
			}
			_Done = true;
		} finally {
			if (!_Done) {
				delete((void*)_Saved, (void*)_Ptr);
			}
		}
	}
	/// <summary>
	/// Returns _Arg unchanged. che, chg, chh, cgz, ciy, ciz, cja, cjf, cka, ckc, cki, ckk, ckm, cko
	/// and cid likewise return their argument.
	/// </summary>
	internal static unsafe std.hg* chd(std.hg* _Arg) {
		return (_Arg);
	}
	internal static unsafe std.hg* che(std.hg* _Arg) {
		return (_Arg);
	}
	/// <summary>
	/// Same as chc for the std.ly value, built through ckg.
	/// </summary>
	internal static unsafe void chf(std.od* _Al, std.ly* _Ptr, std.piecewise_construct_t* _Tag, std.oz* _Val1, std.ej* _Val2) {
		std.ly* _Saved = _Ptr;
		bool _Done = false;
		try {
			if (_Ptr != null) {
				ckg(_Ptr, *_Tag, _Val1, _Val2);
			}
			_Done = true;
		} finally {
			if (!_Done) {
				delete((void*)_Saved, (void*)_Ptr);
			}
		}
	}
	internal static unsafe std.lp* chg(std.lp* _Arg) {
		return (_Arg);
	}
	internal static unsafe std.lp* chh(std.lp* _Arg) {
		return (_Arg);
	}
	internal static unsafe void chi(std.ka* _Al, cv.ha* _Ptr) {
	}
	internal static unsafe void chj(std.ks* _Al, GroupInfo* _Ptr) {
		aod(_Ptr);
	}
	/// <summary>
	/// Copy-builds a std.hi: the int at offset 0 is copied directly and the std.he at offset 4
	/// through aqt. A throw from aqt leads to delete with _Saved and _Ptr. ckh is the same.
	/// </summary>
	internal static unsafe void chk(std.na* _Al, std.hi* _Ptr, std.hi* _Src) {
		std.hi* _Saved = _Ptr;
		bool _Done = false;
		try {
			if (_Ptr != null) {
				*(int*)_Ptr = *(int*)_Src;
				aqt((((std.he*)((byte*)((void*)_Ptr) + 4))), (((std.he*)((byte*)((void*)_Src) + 4))));
			}
			_Done = true;
		} finally {
			if (!_Done) {
				delete((void*)_Saved, (void*)_Ptr);
			}
		}
	}
	internal static unsafe void chl(std.lb* _Al, PageInfo* _Ptr) {
		anv(_Ptr);
	}
	internal static unsafe void chm(std.jf* _Al, std.fx* _Ptr) {
		ath(_Ptr);
	}
	internal static unsafe void chn(std.kg* _Al, LineInfo* _Ptr) {
		avz((((std.hb*)((byte*)((void*)_Ptr) + 20))));
	}
	/// <summary>
	/// Copy-builds a LineInfo in place through aoe, with the usual null check and delete on
	/// failure; ckj is the same.
	/// </summary>
	internal static unsafe void cho(std.ki* _Al, LineInfo* _Ptr, LineInfo* _Src) {
		LineInfo* _Saved = _Ptr;
		bool _Done = false;
		try {
			if (_Ptr != null) {
				aoe(_Ptr, _Src);
			}
			_Done = true;
		} finally {
			if (!_Done) {
				delete((void*)_Saved, (void*)_Ptr);
			}
		}
	}
	internal static unsafe void chp(std.kl* _Al, QuestionInfo* _Ptr) {
		anx(_Ptr);
	}
	/// <summary>
	/// Copy-builds a QuestionInfo through anw; ckl is the same.
	/// </summary>
	internal static unsafe void chq(std.kn* _Al, QuestionInfo* _Ptr, QuestionInfo* _Src) {
		QuestionInfo* _Saved = _Ptr;
		bool _Done = false;
		try {
			if (_Ptr != null) {
				anw(_Ptr, _Src);
			}
			_Done = true;
		} finally {
			if (!_Done) {
				delete((void*)_Saved, (void*)_Ptr);
			}
		}
	}
	internal static unsafe void chr(std.kq* _Al, cv.mu* _Ptr) {
	}
	/// <summary>
	/// Copy-builds a GroupInfo through aoc; ckn is the same.
	/// </summary>
	internal static unsafe void chs(std.ku* _Al, GroupInfo* _Ptr, GroupInfo* _Src) {
		GroupInfo* _Saved = _Ptr;
		bool _Done = false;
		try {
			if (_Ptr != null) {
				aoc(_Ptr, _Src);
			}
			_Done = true;
		} finally {
			if (!_Done) {
				delete((void*)_Saved, (void*)_Ptr);
			}
		}
	}
	/// <summary>
	/// Copy-builds a PageInfo through anu; ckp is the same.
	/// </summary>
	internal static unsafe void cht(std.ld* _Al, PageInfo* _Ptr, PageInfo* _Src) {
		PageInfo* _Saved = _Ptr;
		bool _Done = false;
		try {
			if (_Ptr != null) {
				anu(_Ptr, _Src);
			}
			_Done = true;
		} finally {
			if (!_Done) {
				delete((void*)_Saved, (void*)_Ptr);
			}
		}
	}
	internal static unsafe void chu(std.li* _Al, MarkingResult* _Ptr) {
		cjm(_Ptr, 0u);
	}
	internal static unsafe void chv(std.lk* _Al, Bar_code_Information* _Ptr) {
		asr((((std.dn*)((void*)_Ptr))), true, 0u);
	}
	[return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool chw(std.jv* _Left, std.jv* _Right) {
		return (true);
	}
	internal static unsafe double* chx(double* _First, double* _Last, double* _Dest, std.jx* _Al) {
		uint _Count = (uint)(((int)(_Last - _First)) * 8);
		return (((double*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + _Count)));
	}
	[return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool chy(std.kg* _Left, std.kg* _Right) {
		return (true);
	}
	internal static unsafe LineInfo* chz(LineInfo* _First, LineInfo* _Last, LineInfo* _Dest, std.ki* _Al) {
		return (ckr(_First, _Last, _Dest, _Al, new std._Nonscalar_ptr_iterator_tag()));
	}
	[return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool cia(std.kl* _Left, std.kl* _Right) {
		return (true);
	}
	internal static unsafe QuestionInfo* cib(QuestionInfo* _First, QuestionInfo* _Last, QuestionInfo* _Dest, std.kn* _Al) {
		return (cks(_First, _Last, _Dest, _Al, new std._Nonscalar_ptr_iterator_tag()));
	}
	[return: MarshalAs(UnmanagedType.U1)] internal static unsafe bool cic(std.kq* _Left, std.kq* _Right) {
		return (true);
	}
	internal static unsafe cv.mu* cid(cv.mu* _Src) {
		return (_Src);
	}
	internal static unsafe cv.mu* cie(cv.mu* _First, cv.mu* _Last, cv.mu* _Dest, std.mv* _Al) {
		return (cbv(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag()));
	}
	/// <summary>
	/// Stores _Src into the slot at _Dest and returns the slot's address.
	/// </summary>
	internal static unsafe cv.mu** cif(cv.mu** _Dest, cv.mu* _Src) {
		*_Dest = _Src;
		return (_Dest);
	}
	/// <summary>
	/// Int copy like cdz without a tag; cij and the double copies cil and ckq follow the same rule
	/// at 4 and 8 bytes.
	/// </summary>
	internal static unsafe int* cih(int* _First, int* _Last, int* _Dest, std.iu* _Al) {
		uint _Count = (uint)(((int)(_Last - _First)) * 4);
		return (((int*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + _Count)));
	}
	internal static unsafe float* cij(float* _First, float* _Last, float* _Dest, std.js* _Al) {
		uint _Count = (uint)(((int)(_Last - _First)) * 4);
		return (((float*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + _Count)));
	}
	internal static unsafe double* cil(double* _First, double* _Last, double* _Dest, std.jx* _Al) {
		uint _Count = (uint)(((int)(_Last - _First)) * 8);
		return (((double*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + _Count)));
	}
	/// <summary>
	/// Hands the range to bnb; _Al is not read.
	/// </summary>
	internal static unsafe cv.ha* cin(cv.ha* _First, cv.ha* _Last, cv.ha* _Dest, std.kc* _Al) {
		return (bnb(_First, _Last, _Dest));
	}
	internal static unsafe QuestionInfo* cip(QuestionInfo* _First, QuestionInfo* _Last, QuestionInfo* _Dest, std.kn* _Al) {
		return (cks(_First, _Last, _Dest, _Al, new std._Nonscalar_ptr_iterator_tag()));
	}
	internal static unsafe cv.mu* cir(cv.mu* _First, cv.mu* _Last, cv.mu* _Dest, std.mv* _Al) {
		return (cbv(_First, _Last, _Dest, new std._Nonscalar_ptr_iterator_tag()));
	}
	internal static unsafe std.qu* cis(std.qu* _This, std.qt* _Right) {
		return (_This);
	}
	internal static unsafe void cit(std.qt* _Al, RecogFileStructInfo** _Ptr) {
	}
	internal static unsafe void ciu(std.qt* _Al, RecogFileStructInfo* _Ptr) {
		clf(_Ptr);
	}
	internal static unsafe void civ(std.qw* _Al, std._Container_proxy* _Ptr) {
	}
	internal static unsafe std.ra* ciy(std.ra* _Arg) {
		return (_Arg);
	}
	internal static unsafe cv.Mat* ciz(cv.Mat* _Arg) {
		return (_Arg);
	}
	internal static unsafe PaperInfo* cja(PaperInfo* _Arg) {
		return (_Arg);
	}
	/// <summary>
	/// Same allocation limits and zero-count rule as cgo, without a _This; the second argument is
	/// not read.
	/// </summary>
	internal static unsafe std.ra* cjd(uint _Count, std.ra* __unnamed001) {
		void* _Ptr = null;
		if (_Count != 0u) {
			if (357913941u < _Count) {
				cqx();
				return (null);
			}
			_Ptr = @new(_Count * 12u);
			if (_Ptr == null) {
				cqx();
				return (null);
			}
		}
		return (((std.ra*)_Ptr));
	}
	internal static unsafe std.rf* cjf(std.rf* _Arg) {
		return (_Arg);
	}
	/// <summary>
	/// Runs aod on the GroupInfo, then frees the storage only if bit 0 of _Flags is set. The
	/// pointer is returned either way and must not be used after a free. cji, cjj, cjk, cjl and cjn
	/// follow this pattern with their own cleanup call.
	/// </summary>
	internal static unsafe void* cjh(GroupInfo* _This, uint _Flags) {
		aod(_This);
		if ((_Flags & 1u) != 0u) {
			delete((void*)_This);
		}
		return (((void*)_This));
	}
	internal static unsafe void* cji(PageInfo* _This, uint _Flags) {
		anv(_This);
		if ((_Flags & 1u) != 0u) {
			delete((void*)_This);
		}
		return (((void*)_This));
	}
	internal static unsafe void* cjj(std.fx* _This, uint _Flags) {
		ath(_This);
		if ((_Flags & 1u) != 0u) {
			delete((void*)_This);
		}
		return (((void*)_This));
	}
	internal static unsafe void* cjk(LineInfo* _This, uint _Flags) {
		avz((((std.hb*)((byte*)((void*)_This) + 20))));
		if ((_Flags & 1u) != 0u) {
			delete((void*)_This);
		}
		return (((void*)_This));
	}
	internal static unsafe void* cjl(QuestionInfo* _This, uint _Flags) {
		anx(_This);
		if ((_Flags & 1u) != 0u) {
			delete((void*)_This);
		}
		return (((void*)_This));
	}
	internal static unsafe void* cjn(Bar_code_Information* _This, uint _Flags) {
		asr((((std.dn*)((void*)_This))), true, 0u);
		if ((_Flags & 1u) != 0u) {
			delete((void*)_This);
		}
		return (((void*)_This));
	}
	/// <summary>
	/// Reads the first pointer stored at _This; cjr, cjs, cjt, cju and cjv do the same for their
	/// element types.
	/// </summary>
	internal static unsafe int* cjq(std.cj* _This) {
		return (*(int**)_This);
	}
	internal static unsafe float* cjr(std.ck* _This) {
		return (*(float**)_This);
	}
	internal static unsafe double* cjs(std.cl* _This) {
		return (*(double**)_This);
	}
	internal static unsafe cv.ha* cjt(std.cm* _This) {
		return (*(cv.ha**)_This);
	}
	internal static unsafe QuestionInfo* cju(std.cn* _This) {
		return (*(QuestionInfo**)_This);
	}
	internal static unsafe cv.mu* cjv(std.co* _This) {
		return (*(cv.mu**)_This);
	}
	/// <summary>
	/// Moves *_Val up from _Hole toward _Top in a heap whose top is smallest. Each parent larger
	/// than *_Val drops into the hole, and the climb stops at the first parent &lt;= *_Val or at
	/// _Top. Example: [1, 4, 6, x], hole 3, top 0, value 2 gives [1, 2, 6, 4].
	/// </summary>
	internal static unsafe void cjx(sbyte* _First, int _Hole, int _Top, sbyte* _Val, std.bg _Pred) {
		int _Idx = ((_Hole - 1) / 2);
		if (_Top < _Hole) {
			do {
				sbyte _Tmp = _First[_Idx];
				if (_Tmp <= *_Val) {
					break;
				}
				_First[_Hole] = _Tmp;
				_Hole = _Idx;
				_Idx = ((_Idx - 1) / 2);
			} while (_Top < _Hole);
		}
		_First[_Hole] = *_Val;
	}
	/// <summary>
	/// Scalar tag for sbyte ranges; csp, csq and csu return the same kind of tag for int, float and
	/// double.
	/// </summary>
	internal static unsafe std._Scalar_ptr_iterator_tag cjz(sbyte* _First, sbyte* _Last) {
		return (new std._Scalar_ptr_iterator_tag());
	}
	/// <summary>
	/// Same backward byte copy as the three-argument cgy; the tag is not read.
	/// </summary>
	internal static unsafe sbyte* cgy(sbyte* _First, sbyte* _Last, sbyte* _Dest, std._Scalar_ptr_iterator_tag __unnamed003) {
		int _Count = (int)_Last - (int)_First;
		void* _Ptr = (void*)((byte*)((void*)_Dest) - _Count);
		memmove(_Ptr, (void*)_First, (uint)_Count);
		return (((sbyte*)_Ptr));
	}
	internal static unsafe std.fx* cka(std.fx* _Arg) {
		return (_Arg);
	}
	/// <summary>
	/// Same as cha; only the type of _Al differs.
	/// </summary>
	internal static unsafe void ckb(std.jf* _Al, std.fx* _Ptr, std.fx* _Src) {
		std.fx* _Saved = _Ptr;
		bool _Done = false;
		try {
			if (_Ptr != null) {
				apd(_Ptr, _Src);
			}
			_Done = true;
		} finally {
			if (!_Done) {
				delete((void*)_Saved, (void*)_Ptr);
			}
		}
	}
	internal static unsafe cv.ha* ckc(cv.ha* _Arg) {
		return (_Arg);
	}
	/// <summary>
	/// Same two-float copy as chb, with the same null check.
	/// </summary>
	internal static unsafe void ckd(std.ka* _Al, cv.ha* _Ptr, cv.ha* _Src) {
		cv.ha* _Saved = _Ptr;
		bool _Done = false;
		try {
			if (_Ptr != null) {
				*(float*)_Ptr = *(float*)_Src;
				*(float*)((byte*)_Ptr + 4) = *(float*)((byte*)_Src + 4);
			}
			_Done = true;
		} finally {
			if (!_Done) {
				delete((void*)_Saved, (void*)_Ptr);
			}
		}
	}
	/// <summary>
	/// Copies the single int at offset 0 and returns _This.
	/// </summary>
	internal static unsafe std.oz* cke(std.oz* _This, std.oz* _Right) {
		*(int*)_This = *(int*)_Right;
		return (_This);
	}
	/// <summary>
	/// Builds a std.hi in place. The int at offset 0 is read through the pointer stored in _Val1,
	/// and the three words of the std.he at offset 4 are set to zero. _Val2 and the tag are not
	/// read.
	/// </summary>
	internal static unsafe std.hi* ckf(std.hi* _This, std.piecewise_construct_t __unnamed000, std.oz* _Val1, std.ej* _Val2) {
		int* _Pc = *(int**)_Val1;
		*(int*)_This = *_Pc;
		std.he* _Vec = (std.he*)((byte*)_This + 4);
		*(int*)_Vec = 0;
		*(int*)((byte*)_Vec + 4) = 0;
		*(int*)((byte*)_Vec + 8) = 0;
		return (_This);
	}
	internal static unsafe std.ly* ckg(std.ly* _This, std.piecewise_construct_t __unnamed000, std.oz* _Val1, std.ej* _Val2) {
		int* _Pc = *(int**)_Val1;
		*(int*)_This = *_Pc;
		cmg((((std.hk*)((byte*)((void*)_This) + 4))));
		return (_This);
	}
	/// <summary>
	/// Default-constructs the std.hk: a new 8-byte proxy, cleared by ajs, goes to offset 0, and the
	/// words at offsets 4, 8, 12 and 16 start at zero.
	/// </summary>
	internal static unsafe std.hk* cmg(std.hk* _This) {
		*(std._Container_proxy**)_This = ajs((std._Container_proxy*)@new(8u));
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		*(int*)((byte*)_This + 12) = 0;
		*(int*)((byte*)_This + 16) = 0;
		return (_This);
	}
	internal static unsafe void ckh(std.ob* _Al, std.hi* _Ptr, std.hi* _Src) {
		std.hi* _Saved = _Ptr;
		bool _Done = false;
		try {
			if (_Ptr != null) {
				*(int*)_Ptr = *(int*)_Src;
				aqt((((std.he*)((byte*)((void*)_Ptr) + 4))), (((std.he*)((byte*)((void*)_Src) + 4))));
			}
			_Done = true;
		} finally {
			if (!_Done) {
				delete((void*)_Saved, (void*)_Ptr);
			}
		}
	}
	internal static unsafe LineInfo* cki(LineInfo* _Arg) {
		return (_Arg);
	}
	internal static unsafe void ckj(std.kg* _Al, LineInfo* _Ptr, LineInfo* _Src) {
		LineInfo* _Saved = _Ptr;
		bool _Done = false;
		try {
			if (_Ptr != null) {
				aoe(_Ptr, _Src);
			}
			_Done = true;
		} finally {
			if (!_Done) {
				delete((void*)_Saved, (void*)_Ptr);
			}
		}
	}
	internal static unsafe QuestionInfo* ckk(QuestionInfo* _Arg) {
		return (_Arg);
	}
	internal static unsafe void ckl(std.kl* _Al, QuestionInfo* _Ptr, QuestionInfo* _Src) {
		QuestionInfo* _Saved = _Ptr;
		bool _Done = false;
		try {
			if (_Ptr != null) {
				anw(_Ptr, _Src);
			}
			_Done = true;
		} finally {
			if (!_Done) {
				delete((void*)_Saved, (void*)_Ptr);
			}
		}
	}
	internal static unsafe GroupInfo* ckm(GroupInfo* _Arg) {
		return (_Arg);
	}
	internal static unsafe void ckn(std.ks* _Al, GroupInfo* _Ptr, GroupInfo* _Src) {
		GroupInfo* _Saved = _Ptr;
		bool _Done = false;
		try {
			if (_Ptr != null) {
				aoc(_Ptr, _Src);
			}
			_Done = true;
		} finally {
			if (!_Done) {
				delete((void*)_Saved, (void*)_Ptr);
			}
		}
	}
	internal static unsafe PageInfo* cko(PageInfo* _Arg) {
		return (_Arg);
	}
	internal static unsafe void ckp(std.lb* _Al, PageInfo* _Ptr, PageInfo* _Src) {
		PageInfo* _Saved = _Ptr;
		bool _Done = false;
		try {
			if (_Ptr != null) {
				anu(_Ptr, _Src);
			}
			_Done = true;
		} finally {
			if (!_Done) {
				delete((void*)_Saved, (void*)_Ptr);
			}
		}
	}
	internal static unsafe double* ckq(double* _First, double* _Last, double* _Dest, std.jx* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004) {
		uint _Count = (uint)(((int)(_Last - _First)) * 8);
		return (((double*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + _Count)));
	}
	/// <summary>
	/// Same loop as cea for 32-byte LineInfo elements, built through cho.
	/// </summary>
	internal static unsafe LineInfo* ckr(LineInfo* _First, LineInfo* _Last, LineInfo* _Dest, std.ki* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) {
		LineInfo* _Next = _Dest;
		bool _Done = false;
		try {
			if (_First != _Last) {
				do {
					cho(_Al, _Dest, _First);
					_Dest = (LineInfo*)((byte*)_Dest + 32);
					_First = (LineInfo*)((byte*)_First + 32);
				} while (_First != _Last);
			}
			_Done = true;
		} finally {
			if (!_Done) {
				while (_Next != _Dest) {
					Destroy(_Al, _Next);
					_Next = (LineInfo*)((byte*)_Next + 32);
				}
			}
		}
		return (_Dest);
	}
	/// <summary>
	/// Same loop as cea for 128-byte QuestionInfo elements, built through chq.
	/// </summary>
	internal static unsafe QuestionInfo* cks(QuestionInfo* _First, QuestionInfo* _Last, QuestionInfo* _Dest, std.kn* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004) {
		QuestionInfo* _Next = _Dest;
		bool _Done = false;
		try {
			if (_First != _Last) {
				do {
					chq(_Al, _Dest, _First);
					_Dest = (QuestionInfo*)((byte*)_Dest + 128);
					_First = (QuestionInfo*)((byte*)_First + 128);
				} while (_First != _Last);
			}
			_Done = true;
		} finally {
			if (!_Done) {
				while (_Next != _Dest) {
					Destroy(_Al, _Next);
					_Next = (QuestionInfo*)((byte*)_Next + 128);
				}
			}
		}
		return (_Dest);
	}
	internal static unsafe std._Scalar_ptr_iterator_tag csp(int* _First, int* _Last) {
		return (new std._Scalar_ptr_iterator_tag());
	}
	/// <summary>
	/// Int copy like cdz; ckv at 926 is the float form at 4 bytes per element.
	/// </summary>
	internal static unsafe int* cku(int* _First, int* _Last, int* _Dest, std.iu* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004) {
		uint _Count = (uint)(((int)(_Last - _First)) * 4);
		return (((int*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + _Count)));
	}
	internal static unsafe std._Scalar_ptr_iterator_tag csq(float* _First, float* _Last) {
		return (new std._Scalar_ptr_iterator_tag());
	}
	internal static unsafe float* ckv(float* _First, float* _Last, float* _Dest, std.js* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004) {
		uint _Count = (uint)(((int)(_Last - _First)) * 4);
		return (((float*)((byte*)memmove((void*)_Dest, (void*)_First, _Count) + _Count)));
	}
	internal static unsafe std._Scalar_ptr_iterator_tag csu(double* _First, double* _Last) {
		return (new std._Scalar_ptr_iterator_tag());
	}
}

/*
 * Declares pinned static state and a large set of native entry points for a mixed managed and
 * native module, then gives small managed bodies for C++ runtime and standard-library helpers. The
 * externs fall into three groups: imports from KERNEL32.dll and msvcr100.dll, ThisCall imports
 * whose first argument is the native object acted on, and entries with no DllImport that bind
 * inside this image. The managed methods near the end route character and byte copies through the
 * memmove import, count a null-terminated string, and read or build error_code and error_condition
 * values laid out as an int at offset 0 and a category pointer at offset 4. Four methods that take
 * exception-derived pointers cast them to std.exception* and forward to cqw.
 */
using FBD;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps each of these statics at one address for the life of the app
    /// domain, so a pointer taken to one stays valid; none of the methods in this file reads or
    /// writes them.
    /// </summary>
    [FixedAddressValueType]
    internal static int ahu;

    [FixedAddressValueType]
    internal static b.Progress.State ahx;

    [FixedAddressValueType]
    internal static bool ahz;

    [FixedAddressValueType]
    internal static b.Progress.State aic;

    [FixedAddressValueType]
    internal static int aie;

    [FixedAddressValueType]
    internal static b.Progress.State aih;

    [FixedAddressValueType]
    internal static b.Progress.State aik;

    /// <summary>
    /// This count and the two pointers below are typed as a size and a start and end pair over an
    /// array of parameterless unmanaged function pointers; nothing in this file fills or walks that
    /// array.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate *<void>* __onexitbegin_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate *<void>* __onexitend_app_domain;

    [FixedAddressValueType]
    internal static unsafe void* aje;

    [FixedAddressValueType]
    internal static int ajf;

    /// <summary>
    /// EncodePointer and DecodePointer are inverse KERNEL32 calls, so a value stored after
    /// EncodePointer has to pass through DecodePointer before it is used as a pointer. Their
    /// reliability contract lets them run inside constrained execution regions.
    /// </summary>
    [DllImport("KERNEL32.dll", ExactSpelling = false)]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* DecodePointer(void* Ptr);

    [DllImport("KERNEL32.dll", ExactSpelling = false)]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* EncodePointer(void* Ptr);

    /// <summary>
    /// With ThisCall, p0 is passed as the object the native member function works on. Every "?"
    /// import in this file that is declared ThisCall follows that rule, so its first argument has
    /// to be a live native object of the stated type.
    /// </summary>
    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cqa(std._Container_base0* p0);

    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std._Container_base12* cqb(std._Container_base12* p0);

    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cqc(std._Container_base12* p0);

    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cqd(std._Container_base12* p0);

    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.locale.id* cqe(std.locale.id* p0, uint p1);

    /// <summary>
    /// MarshalAs U1 reads the native return as one byte. Without it the default bool marshalling
    /// expects a four-byte value, and the upper bytes would be read as garbage.
    /// </summary>
    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool cqf(std.ios_base* p0);

    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int cqg(std.ios_base* p0);

    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long cqh(std.ios_base* p0);

    /// <summary>
    /// This overload of cqh differs from the one above only by the extra long argument, and both
    /// return a long.
    /// </summary>
    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long cqh(std.ios_base* p0, long p1);

    /// <summary>
    /// The U1 attribute on p2 passes the bool as a single byte, matching what cqf returns on the
    /// way out.
    /// </summary>
    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cqi(std.fh* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ez* cqj(std.fh* p0);

    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte cqk(std.fh* p0);

    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.dy* cql(std.fh* p0);

    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cqm(std.dy* p0);

    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.dy* cqn(std.dy* p0);

    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int cqo(std.ez* p0, sbyte p1);

    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long cqp(std.ez* p0, sbyte* p1, long p2);

    /// <summary>
    /// The @ prefix lets the C# keyword new serve as a method name. This overload asks the C
    /// runtime for p0 bytes, while the two-argument overload further down allocates nothing.
    /// </summary>
    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(uint p0);

    /// <summary>
    /// These msvcr100 entry points, together with the register, unregister, filter and pointer-copy
    /// imports further down, let managed code take part in native C++ exception handling.
    /// </summary>
    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);

    /// <summary>
    /// This import is declared StdCall while its neighbours are Cdecl, so here the callee clears
    /// its own arguments from the stack. Declaring the wrong convention would leave a 32-bit stack
    /// unbalanced after each call.
    /// </summary>
    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double _hypot(double p0, double p1);

    /// <summary>
    /// PreserveSig keeps the signature exactly as declared, so the int comes back to the caller
    /// unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int doCymevia_exam(Cymevia_Config* p0, Cymevia_DoMode p1, Cymevia_Result* p2, std.eq* p3);

    /// <summary>
    /// These, too, bind to native code in this image, which no file here lays out: the copy,
    /// assign and destroy steps of the records and std members, the tree node buys and inserts,
    /// the iterator-base constructors and the sbyte heap pop.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe LineInfo* aoe(LineInfo* p0, LineInfo* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QuestionInfo* anw(QuestionInfo* p0, QuestionInfo* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GroupInfo* aoc(GroupInfo* p0, GroupInfo* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe PageInfo* anu(PageInfo* p0, PageInfo* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void anv(PageInfo* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void anx(QuestionInfo* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aod(GroupInfo* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ath(std.fx* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void avz(std.hb* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aww(std.he* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void asr(std.dn* p0, [MarshalAs(UnmanagedType.U1)] bool p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* cjm(MarkingResult* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* ccf(std.ly* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe QuestionInfo* but(QuestionInfo* p0, QuestionInfo* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cgx(sbyte* p0, sbyte* p1, std.bg p2);

    /// <summary>
    /// Both bta and btj take a piecewise_construct_t pointer, the standard tag used when the two
    /// halves of a pair are built from separate argument groups.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.kz* bta(std.hu* p0, std.piecewise_construct_t* p1, std.oz* p2, std.ej* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.lq* btj(std.hv* p0, std.piecewise_construct_t* p1, std.oz* p2, std.ej* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.kz* ceq(std.hu* p0, std.hi* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.lg* bwp(std.lg* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ly* bwq(std.ly* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.lh* bkw(std.lh* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.lz* bla(std.lz* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.hg* btb(std.hf* p0, std.hg* p1, std.bv p2, std.hi* p3, std.kz* p4);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.lp* btk(std.hl* p0, std.lp* p1, std.bw p2, std.ly* p3, std.lq* p4);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe PageInfo* aoh(PageInfo* p0, PageInfo* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GroupInfo* bus(GroupInfo* p0, GroupInfo* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.hb* buy(std.hb* p0, std.hb* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.fx* apd(std.fx* p0, std.fx* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.he* aqt(std.he* p0, std.he* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void clf(RecogFileStructInfo* p0);

    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cqq(void* p0);

    /// <summary>
    /// In the KERNEL32 call, p0 is the code page, p1 the flags and p2 the UTF-16 input with length
    /// p3, where -1 means the input is null-terminated. p4 and p5 are the output buffer and its
    /// size; with p5 at 0 the call only returns the bytes needed. p6 and p7 are the default
    /// character and a flag that reports whether it was used.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    /// <summary>
    /// Like doCymevia_exam, this binds to native code in this image rather than to an import.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* cqr(uint p0);

    /// <summary>
    /// The shared copy routine for wmemmove, ajj and ajn. It copies p2 bytes and handles
    /// overlapping source and target, and it returns p0.
    /// </summary>
    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);

    /// <summary>
    /// Used by ajh to copy an exception_ptr through the runtime rather than bit for bit.
    /// </summary>
    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool cqs();

    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cqt(sbyte* p0);

    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cqu(sbyte* p0);

    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.exception* cqv(std.exception* p0, std.exception* p1);

    /// <summary>
    /// cqw is the only call made by ajy, ako, akq and alk. Each of them casts its pointer to
    /// std.exception* first, which works only while std.exception sits at offset zero in every
    /// derived layout.
    /// </summary>
    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cqw(std.exception* p0);

    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void cqx();

    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* cqy(int p0);

    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* cqz(int p0);

    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cv._OutputArray* cra(cv._OutputArray* p0, cv.Mat* p1);

    /// <summary>
    /// Unlike the ThisCall imports around it, crb and crf are Cdecl, so none of their arguments is
    /// taken as an object pointer.
    /// </summary>
    [DllImport("?", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int crb(int* p0, int p1);

    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void crc(cv.Mat* p0, cv._OutputArray* p1);

    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void crd(cv.Mat* p0);

    [DllImport("?", CallingConvention = CallingConvention.ThisCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cre(cv.Mat* p0, cv.Mat* p1);

    [DllImport("?", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cv.Mat* crf(cv.Mat* p0, std.dn* p1, int p2);

    [DllImport("?", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void crg(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _amsg_exit(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// Sleep suspends the calling thread for p0 milliseconds; 0 just gives up the rest of the
    /// current time slice.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// _cexit runs the C runtime's exit-time cleanup without ending the process, whereas terminate
    /// below ends it.
    /// </summary>
    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("msvcr100.dll", CallingConvention = CallingConvention.Cdecl, ExactSpelling = false, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// Forwards to the C runtime _hypot, which returns the square root of the sum of the squares
    /// without overflowing in between; for example, 3 and 4 give 5.
    /// </summary>
    internal static double hypot(double __unnamed000, double __unnamed001)
    {
        double result = _hypot(__unnamed000, __unnamed001);
        return result;
    }

    /// <summary>
    /// SpecialName marks this as an operator-style member. It copies _Rhs into d through the
    /// runtime and returns d, so calls can be chained the way assignments are.
    /// </summary>
    [SpecialName]
    internal static unsafe std.exception_ptr* ajh(std.exception_ptr* d, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy((void*)d, (void*)_Rhs);
        return d;
    }

    /// <summary>
    /// _N counts UTF-16 characters, and the shift by one doubles it into a byte count for memmove,
    /// so 5 characters become 10 bytes. _N must stay below 2^31 for that shift to fit in a uint.
    /// </summary>
    internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N)
    {
        return (char*)memmove((void*)_S1, (void*)_S2, _N << 1);
    }

    /// <summary>
    /// Placement form: it ignores the size, allocates nothing and returns _Where, so the caller
    /// owns the storage and must not pass the result to the one-argument delete.
    /// </summary>
    internal static unsafe void* @new(uint __unnamed000, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// The matching placement delete does nothing, so the storage at A_1 stays with whoever
    /// provided it.
    /// </summary>
    internal static unsafe void delete(void* A_0, void* A_1)
    {
    }

    /// <summary>
    /// Same character-to-byte doubling as wmemmove, but a zero count skips memmove and returns
    /// _First1 directly; a count of 3 moves 6 bytes.
    /// </summary>
    internal static unsafe char* ajj(char* _First1, char* _First2, uint _Count)
    {
        char* result;
        if (_Count != 0u)
        {
            result = (char*)memmove((void*)_First1, (void*)_First2, _Count << 1);
        }
        else
        {
            result = _First1;
        }
        return result;
    }

    /// <summary>
    /// Copies exactly one 16-bit character by reinterpreting both pointers as 16-bit integers.
    /// </summary>
    internal static unsafe void ajk(char* _Left, char* _Right)
    {
        *(short*)_Left = (short)(*(ushort*)_Right);
    }

    /// <summary>
    /// Counts the bytes before the first zero byte. For a buffer holding 'a','b','c',0, ptr stops
    /// at offset 3 and the result is 3. An empty string returns 0 without entering the loop. The
    /// input must be terminated, or the scan runs past the buffer.
    /// </summary>
    internal static unsafe uint ajl(sbyte* _First)
    {
        uint result;
        if (*_First != 0)
        {
            sbyte* ptr = _First;
            do
            {
                ptr += 1;
            }
            while (*ptr != 0);
            // The pointer difference is narrowed to int and then to uint, so lengths are limited
            // to the 32-bit range.
            result = (uint)((int)(ptr - _First));
        }
        else
        {
            result = 0u;
        }
        return result;
    }

    /// <summary>
    /// Byte version of ajj: _Count is already a byte count and goes to memmove unscaled; zero
    /// returns _First1 without a call.
    /// </summary>
    internal static unsafe sbyte* ajn(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        sbyte* result;
        if (_Count != 0u)
        {
            result = (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
        }
        else
        {
            result = _First1;
        }
        return result;
    }

    /// <summary>
    /// Copies one byte from _Right to _Left.
    /// </summary>
    internal static unsafe void ajo(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// Compares the two pointed-to ints by value, not the pointers themselves.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ajp(int* _Left, int* _Right)
    {
        return *_Left == *_Right;
    }

    /// <summary>
    /// Returns the constant -1 and reads no state.
    /// </summary>
    internal static int ajq()
    {
        return -1;
    }

    /// <summary>
    /// Does nothing with either argument.
    /// </summary>
    internal static unsafe void ajr(std._Iterator_base0* d, void* A_0)
    {
    }

    /// <summary>
    /// Clears two 4-byte words at offsets 0 and 4, so the object must be at least 8 bytes; d is
    /// returned for chaining.
    /// </summary>
    internal static unsafe std._Container_proxy* ajs(std._Container_proxy* d)
    {
        *(int*)d = 0;
        *(int*)((byte*)d + 4) = 0;
        return d;
    }

    /// <summary>
    /// When _Parent is non-null, copies its first 4-byte word into d. When it is null, d is left
    /// exactly as it was, not cleared.
    /// </summary>
    internal static unsafe void ajv(std._Iterator_base12* d, std._Container_base12* _Parent)
    {
        if (_Parent != null)
        {
            *(int*)d = *(int*)_Parent;
        }
    }

    /// <summary>
    /// Operator-style member that copies nothing from A_0 and returns d unchanged.
    /// </summary>
    [SpecialName]
    internal static unsafe std.dm* ajw(std.dm* d, std.dm* A_0)
    {
        return d;
    }

    internal static unsafe void ajy(std.runtime_error* d)
    {
        cqw((std.exception*)d);
    }

    /// <summary>
    /// Categories compare by address alone, so two distinct category objects are never equal, even
    /// if their contents match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool akd(std.error_category* d, std.error_category* _Right)
    {
        return d == _Right;
    }

    /// <summary>
    /// akf and akg read an error_code as an int value at offset 0 and a category pointer at offset
    /// 4; the 4-byte offset assumes 32-bit pointers.
    /// </summary>
    internal static unsafe int akf(std.error_code* d)
    {
        return *(int*)d;
    }

    internal static unsafe std.error_category* akg(std.error_code* d)
    {
        return *(std.error_category**)((byte*)d + 4);
    }

    /// <summary>
    /// Stores _Val at offset 0 and the category pointer, cast to int, at offset 4. That cast keeps
    /// only 32 bits, so the layout holds only in a 32-bit process. Returns d.
    /// </summary>
    internal static unsafe std.error_condition* akh(std.error_condition* d, int _Val, std.error_category* _Cat)
    {
        *(int*)d = _Val;
        *(int*)((byte*)d + 4) = (int)_Cat;
        return d;
    }

    /// <summary>
    /// aki and akj read back what akh wrote: the value from offset 0 and the category pointer from
    /// offset 4.
    /// </summary>
    internal static unsafe int aki(std.error_condition* d)
    {
        return *(int*)d;
    }

    internal static unsafe std.error_category* akj(std.error_condition* d)
    {
        return *(std.error_category**)((byte*)d + 4);
    }

    /// <summary>
    /// Equal only when both the category word at offset 4 and the value at offset 0 match. A value
    /// of 2 under the same category is equal; the same value under a different category is not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool akk(std.error_condition* d, std.error_condition* _Right)
    {
        bool result;
        if (*(int*)((byte*)d + 4) == *(int*)((byte*)_Right + 4) && *(int*)d == *(int*)_Right)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Mirrors akh with the roles swapped: here d is the category, written into the condition i
    /// next to _Errval, and i is returned.
    /// </summary>
    internal static unsafe std.error_condition* akl(std.error_category* d, std.error_condition* i, int _Errval)
    {
        *(int*)i = _Errval;
        *(int*)((byte*)i + 4) = (int)d;
        return i;
    }

    /// <summary>
    /// True only when the error code's category pointer at offset 4 is d itself and its value
    /// equals _Errval. The same number under another category gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool akm(std.error_category* d, std.error_code* _Code, int _Errval)
    {
        bool result;
        if (d == *(std.error_category**)((byte*)_Code + 4) && *(int*)_Code == _Errval)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// ako, akq and alk repeat ajy's single step: cast to std.exception* and call cqw.
    /// </summary>
    internal static unsafe void ako(std._System_error* d)
    {
        cqw((std.exception*)d);
    }

    internal static unsafe void akq(std.system_error* d)
    {
        cqw((std.exception*)d);
    }

    internal static unsafe void alk(std.ios_base.failure* d)
    {
        cqw((std.exception*)d);
    }

    /// <summary>
    /// alr and both als overloads return d untouched and read nothing else.
    /// </summary>
    internal static unsafe std._Ignore* alr(std._Ignore* d)
    {
        return d;
    }

    internal static unsafe std.ej* als(std.ej* d)
    {
        return d;
    }

    [SpecialName]
    internal static unsafe std.ej* als(std.ej* d, std.ej* A_0)
    {
        return d;
    }

    /// <summary>
    /// Copies four doubles at offsets 0, 8, 16 and 24, 32 bytes in all, from A_0 into d, then
    /// returns d so the assignment can chain.
    /// </summary>
    [SpecialName]
    internal static unsafe cv.ek* alt(cv.ek* d, cv.ek* A_0)
    {
        *(double*)d = *(double*)A_0;
        *(double*)((byte*)d + 8) = *(double*)((byte*)A_0 + 8);
        *(double*)((byte*)d + 16) = *(double*)((byte*)A_0 + 16);
        *(double*)((byte*)d + 24) = *(double*)((byte*)A_0 + 24);
        return d;
    }
}

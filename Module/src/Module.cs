/*
 * Declares the native functions that Module code can call: OpenGL, GLU and GLUT for drawing and
 * windowing, C library routines for memory, files, strings, math and timing, and C++ runtime
 * helpers. Each is a static extern with no managed body, so a call goes straight to native code
 * with raw pointers and 32-bit unsigned sizes, and the caller owns every buffer, string and handle
 * it passes. GLUT needs a set order: glutInit, then display mode, window size and position, then
 * glutCreateWindow, then callback registration, and glutMainLoop last. OpenGL calls need a current
 * context, which exists only once a window has been created.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module
{
	/// <summary>
	/// Native entry points for OpenGL, GLU, GLUT, the C runtime, the Windows sound API and C++
	/// runtime helpers. PreserveSig passes native return values straight back to the caller, so
	/// failures surface as return codes, not managed exceptions.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static unsafe extern void ur(std._Lockit* p0);
	/// <summary>
	/// SpecialName marks this entry as a native constructor-style routine. It takes the object to
	/// initialise and returns the same pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity, SpecialName]
	public static unsafe extern std._Lockit* us(std._Lockit* p0, int p1);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static unsafe extern void ut(exception* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("libc", EntryPoint = "free")]
	public static unsafe extern void delete(void* p0);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static unsafe extern void uu(void* p0);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static unsafe extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SpecialName, SuppressUnmanagedCodeSecurity]
	public static unsafe extern exception* uv(exception* p0, exception* p1);
	/// <summary>
	/// Closes the display list opened by glNewList; the commands issued between the two calls are
	/// recorded into that list.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern void glEndList();
	/// <summary>
	/// Double-precision form of glTranslatef; both multiply the current matrix by a translation, so
	/// later vertices shift by (p0, p1, p2).
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("GL")]
	public static extern void glTranslated(double p0, double p1, double p2);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("GL")]
	public static extern void glEnd();
	/// <summary>
	/// Integer 2D vertex with z of 0 and w of 1, valid only between glBegin and glEnd.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern void glVertex2i(int p0, int p1);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern void glTexCoord2f(float p0, float p1);
	/// <summary>
	/// Starts a primitive of the kind p0 names; every glBegin needs a matching glEnd, and most
	/// state-changing calls are errors between the two.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern void glBegin(uint p0);
	/// <summary>
	/// p0 is a list name, usually from glGenLists, and p1 chooses whether commands are only
	/// compiled or also executed while recording.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern void glNewList(uint p0, uint p1);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern void glBindTexture(uint p0, uint p1);
	/// <summary>
	/// Reserves p0 contiguous list names and returns the first; it returns 0 when the names cannot
	/// be reserved, so a 0 result must not be passed on to glNewList.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern uint glGenLists(int p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("GL")]
	public static extern void glDisable(uint p0);
	/// <summary>
	/// Must balance glPushMatrix on the same matrix stack; popping a stack that holds a single
	/// matrix is an error and leaves it unchanged.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern void glPopMatrix();
	/// <summary>
	/// Counts bytes up to the first zero byte, returned here as a 32-bit unsigned value; the
	/// pointer must reach a terminated string.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("libc")]
	public static unsafe extern uint strlen(sbyte* p0);
	/// <summary>
	/// Calls p0 display lists whose names are the glListBase value plus each element of the array
	/// p2, with p1 giving the element type; with a base of 1000 and a byte element of 65, list 1065
	/// runs.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static unsafe extern void glCallLists(int p0, uint p1, void* p2);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern void glScalef(float p0, float p1, float p2);
	/// <summary>
	/// Sets the offset glCallLists adds to every element of its array before calling a list.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern void glListBase(uint p0);
	/// <summary>
	/// Multiplies the current matrix by a parallel projection mapping left p0, right p1, bottom p2,
	/// top p3, near p4 and far p5 onto the unit cube; equal left and right, bottom and top, or near
	/// and far values are errors.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("GL")]
	public static extern void glOrtho(double p0, double p1, double p2, double p3, double p4, double p5);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern void glLoadIdentity();
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern void glPushMatrix();
	/// <summary>
	/// Selects which matrix stack later matrix calls such as glLoadIdentity, glPushMatrix and
	/// glTranslatef change.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern void glMatrixMode(uint p0);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern void glEnable(uint p0);
	/// <summary>
	/// Draws a filled rectangle from corner (p0, p1) to corner (p2, p3) in the z = 0 plane.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("GL")]
	public static extern void glRecti(int p0, int p1, int p2, int p3);
	/// <summary>
	/// Reads three floats from p2's address onward as red, green and blue, so the pointer must
	/// reach at least three values.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static unsafe extern void glColor3fv(float* p0);
	/// <summary>
	/// Size is 32-bit unsigned here; returns null when the block cannot be allocated, and the
	/// block's contents start undefined.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("libc")]
	public static unsafe extern void* malloc(uint p0);
	/// <summary>
	/// Reads up to p2 items of p1 bytes each into p0 and returns how many whole items were read; a
	/// smaller count means end of file or an error, so the buffer may be partly filled.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("libc")]
	public static unsafe extern uint fread(void* p0, uint p1, uint p2, _iobuf* p3);
	/// <summary>
	/// Offset is a 32-bit int relative to the origin in p2; returns 0 on success and nonzero on
	/// failure.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("libc")]
	public static unsafe extern int fseek(_iobuf* p0, int p1, int p2);
	/// <summary>
	/// p0 is the path and p1 the mode string, both zero-terminated; returns null when the file
	/// cannot be opened, and every later call on the stream needs a non-null result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("libc")]
	public static unsafe extern _iobuf* fopen(sbyte* p0, sbyte* p1);
	/// <summary>
	/// Arguments are target, mip level, internal format, width, height, border, pixel format, pixel
	/// type and pixel data; the data must hold width times height pixels in the stated format, and
	/// it is copied when the call returns.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static unsafe extern void glTexImage2D(uint p0, int p1, int p2, int p3, int p4, int p5, uint p6, uint p7, void* p8);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern void glTexParameteri(uint p0, uint p1, int p2);
	/// <summary>
	/// Writes p0 new texture names into the array at p1, which must have room for p0 unsigned
	/// values.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static unsafe extern void glGenTextures(int p0, uint* p1);
	/// <summary>
	/// Ends the process with status p0 after flushing C streams; it does not return to the caller.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("libc")]
	public static extern void exit(int p0);
	/// <summary>
	/// Returns a pseudo-random value from 0 to RAND_MAX; the sequence repeats from run to run
	/// unless the generator is seeded.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("libc")]
	public static extern int rand();
	/// <summary>
	/// Takes a value in [-1, 1] and returns an angle in radians from 0 to pi; inputs outside that
	/// range give NaN, so a dot product of unit vectors that rounds to 1.0000001 must be clamped
	/// first.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("libm.so.6")]
	public static extern double acos(double p0);
	/// <summary>
	/// Angle in radians, not degrees, unlike glRotatef.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("libm.so.6")]
	public static extern double cos(double p0);
	/// <summary>
	/// Reads as many floats from p2 as parameter p1 needs, four for a position or colour; a
	/// position with w of 0 is a directional light, and positions are transformed by the modelview
	/// matrix current at the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("GL")]
	public static unsafe extern void glLightfv(uint p0, uint p1, float* p2);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("GL")]
	public static extern void glDepthFunc(uint p0);
	/// <summary>
	/// Value is clamped to [0, 1]; 1 clears every pixel to the far plane so that any nearer
	/// fragment passes a less-than depth test.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("GL")]
	public static extern void glClearDepth(double p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("GL")]
	public static extern void glClearColor(float p0, float p1, float p2, float p3);
	/// <summary>
	/// Sphere of radius p0 around the current origin, split into p1 slices around the z axis and p2
	/// stacks along it; more of either gives a smoother but costlier mesh.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("glut")]
	public static extern void glutSolidSphere(double p0, int p1, int p2);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern void glTranslatef(float p0, float p1, float p2);
	/// <summary>
	/// Cone with base radius p0 in the z = 0 plane and apex at height p1 along +z, with p2 slices
	/// and p3 stacks.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("glut")]
	public static extern void glutSolidCone(double p0, double p1, int p2, int p3);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("libm.so.6")]
	public static extern double sin(double p0);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern void glVertex3f(float p0, float p1, float p2);
	/// <summary>
	/// A negative argument gives NaN, so the caller must keep the input non-negative.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("libm.so.6")]
	public static extern double sqrt(double p0);
	/// <summary>
	/// Swaps front and back buffers of the current window; it has an effect only when
	/// glutInitDisplayMode requested a double-buffered window.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("glut")]
	public static extern void glutSwapBuffers();
	/// <summary>
	/// p0 scales the incoming colour and p1 the stored one; blending applies only after glEnable
	/// turns it on.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("GL")]
	public static extern void glBlendFunc(uint p0, uint p1);
	/// <summary>
	/// Reads three floats as the current normal; lighting expects unit length, so glScalef with
	/// lighting can skew shading unless normals are renormalised.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("GL")]
	public static unsafe extern void glNormal3fv(float* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("GL")]
	public static extern void glColor3f(float p0, float p1, float p2);
	/// <summary>
	/// p0 is a bitmask, so colour and depth buffers can be cleared in one call by combining their
	/// bits.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern void glClear(uint p0);
	/// <summary>
	/// Returns processor time in ticks of CLOCKS_PER_SEC, not wall-clock time; dividing the
	/// difference of two readings by that constant gives seconds.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("libc")]
	public static extern int clock();
	/// <summary>
	/// p0 names the sound, p1 is the module handle used when p0 names a resource, and p2 holds
	/// flags; returns nonzero on success.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static unsafe extern int PlaySoundA(sbyte *p0, HINSTANCE__ *p1, uint p2);
	/// <summary>
	/// p0 is an angle in degrees and (p1, p2, p3) the axis; the rotation is applied to the current
	/// matrix, so call order decides whether it happens before or after translations.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("GL")]
	public static extern void glRotatef(float p0, float p1, float p2, float p3);
	/// <summary>
	/// p0 is the vertical field of view in degrees and p1 the width-to-height ratio; p2, the near
	/// distance, must be positive, and a window of 800 by 600 gives a ratio of 1.333.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GLU")]
	public static extern void gluPerspective(double p0, double p1, double p2, double p3);
	/// <summary>
	/// Maps normalised device coordinates to window pixels from corner (p0, p1) with width p2 and
	/// height p3; negative sizes are errors.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("GL")]
	public static extern void glViewport(int p0, int p1, int p2, int p3);
	/// <summary>
	/// Takes the id from glutCreateWindow; the id must not be used after the window is destroyed.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("glut")]
	public static extern void glutDestroyWindow(int p0);
	/// <summary>
	/// Parses leading whitespace, an optional sign and digits; returns 0 when no digits are found,
	/// and the result is undefined when the value does not fit an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("libc")]
	public static unsafe extern int atoi(sbyte *p0);
	/// <summary>
	/// Processes events and calls the registered callbacks; in standard GLUT it never returns, so
	/// setup must be finished before the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("glut")]
	public static extern void glutMainLoop();
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("glut")]
	public static extern void glutInitWindowPosition(int p0, int p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("glut")]
	public static extern void glutInitWindowSize(int p0, int p1);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("glut")]
	public static extern void glutInitDisplayMode(uint p0);
	/// <summary>
	/// p0 points at the argument count and p1 at the argument array; GLUT may remove options it
	/// uses from both, so they must stay writable, and this call comes before other GLUT calls.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("glut")]
	public static unsafe extern void glutInit(int* p0, sbyte** p1);
	/// <summary>
	/// Creates a window with the settings given earlier and makes its context current; the returned
	/// int identifies it for glutDestroyWindow.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("glut")]
	public static unsafe extern int glutCreateWindow(sbyte* p0);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("glut")]
	public static extern void glutDisplayFunc(VoidCallback p0);
	/// <summary>
	/// Callback gets width and height; a height of 0 is possible, so an aspect ratio computed from
	/// it needs a guard.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("glut")]
	public static extern void glutReshapeFunc(IntIntCallback p0);
	/// <summary>
	/// Called with window-relative x and y while the pointer moves with no mouse button pressed.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("glut")]
	public static extern void glutPassiveMotionFunc(IntIntCallback p0);
	/// <summary>
	/// Callback gets a state value telling whether the pointer entered or left the window.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("glut")]
	public static extern void glutEntryFunc(IntCallback p0);
	/// <summary>
	/// Callback gets button, state (pressed or released), then x and y.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("glut")]
	public static extern void glutMouseFunc(MouseCallback p0);
	/// <summary>
	/// The GLUT callback forms. GLUT keeps only the native pointer, so whoever registers one keeps
	/// the delegate alive in a static field.
	/// </summary>
	public delegate void VoidCallback();
	public delegate void IntCallback(int p0);
	public delegate void IntIntCallback(int p0, int p1);
	public delegate void MouseCallback(int p0, int p1, int p2, int p3);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static unsafe extern void __CxxUnregisterExceptionObject(void* p0, int p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static unsafe extern int __CxxRegisterExceptionObject(void* p0, void* p1);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern int __CxxQueryExceptionSize();
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static unsafe extern int __CxxDetectRethrow(void* p0);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static unsafe extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static unsafe extern void _Xlen(std._String_base* p0);
	/// <summary>
	/// Sets p2 bytes to p1 converted to an unsigned char, so 0x1FF fills with 0xFF; returns p0.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("libc")]
	public static unsafe extern void* memset(void* p0, int p1, uint p2);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static unsafe extern void _Xran(std._String_base* p0);
	/// <summary>
	/// The regions must not overlap; memmove covers the overlapping case.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("libc")]
	public static unsafe extern void* memcpy(void* p0, void* p1, uint p2);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static unsafe extern void clear(std.ios_base* p0, int p1, bool p2);
	[return: MarshalAs(UnmanagedType.U1)]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern bool uz();
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SpecialName, SuppressUnmanagedCodeSecurity]
	public static unsafe extern exception* uv(exception* p0);
	/// <summary>
	/// Handles overlapping regions by copying as if through a temporary buffer; returns p0.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("libc")]
	public static unsafe extern void* memmove(void* p0, void* p1, uint p2);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static unsafe extern void _Lock(std._Mutex* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static unsafe extern void _Unlock(std._Mutex* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static unsafe extern void* vc(uint p0, std._DebugHeapTag_t* p1, sbyte* p2, int p3);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("libc")]
	public static unsafe extern void free(void* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static unsafe extern void vd(std.locale.facet* p0);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SpecialName]
	public static unsafe extern bad_cast* ve(bad_cast* p0, sbyte* p1);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static unsafe extern std.locale.facet* vf(std.locale* p0, uint p1);
	/// <summary>
	/// Maps to the C malloc routine, so the result can be null and must be freed with delete or
	/// free.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("libc", EntryPoint = "malloc")]
	public static unsafe extern void* @new(uint p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("libc", EntryPoint = "malloc")]
	public static unsafe extern void* @new(uint p0, std._DebugHeapTag_t* p1, sbyte* p2, int p3);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("libc", EntryPoint = "free")]
	public static unsafe extern void delete(void* p0, std._DebugHeapTag_t* p1, sbyte* p2, int p3);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static unsafe extern void vg(std._Locinfo* p0);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SpecialName]
	public static unsafe extern std._Locinfo* vh(std._Locinfo* p0, sbyte* p1);
	/// <summary>
	/// Returns a pointer to a structure owned by the C library that later calls may overwrite, so
	/// fields must be copied before another call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("libc")]
	public static unsafe extern lconv* localeconv();
	/// <summary>
	/// Searches the first p2 bytes of p0 for the byte p1 and returns its address, or null when it
	/// is absent.
	/// </summary>
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[DllImport("libc")]
	public static unsafe extern void* memchr(void* p0, int p1, uint p2);
	/// <summary>
	/// Returns the length of the leading part of p0 that contains no byte from p1; for "abc,d" and
	/// "," it returns 3.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[DllImport("libc")]
	public static unsafe extern uint strcspn(sbyte* p0, sbyte* p1);
	[SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern _Cvtvec _Getcvt();
	/// <summary>
	/// This is the native C runtime start routine. It sets up the runtime before the program's main
	/// code runs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern uint _mainCRTStartup();
}

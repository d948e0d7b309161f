/* Stands in for the maker's native OpenGL text and tessellation library OGLTextGreek.dll, which
   035's OGLText calls from the 3D views (OGLPanel): a renderer, so a plain stand-in that draws
   nothing, as the OpenGL stand-in (stubs/OpenGL) does. Its font and its tessellated surfaces are
   the display list 0, which draws nothing. Mapped from ".\OGLTextGreek.dll" by Parts.dll.config. */
int BuildFont(unsigned int hDC) { return 0; }
void KillFont(void) { }
void glPrint(const unsigned short *fmt) { }
void begin_tess(void) { }
void TessVertex(const double *coords) { }
unsigned int end_tess(void) { return 0; }

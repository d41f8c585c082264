/*
 * Defines constants for the native audio library binding: its expected version number and library
 * name, reverb flag bits with a combined default mask, and two private helpers that add or
 * subtract a 64-bit value held as separate high and low 32-bit halves.
 */
using System;
using System.Security;

namespace FMOD
{
   public class VERSION
   {
	    public const int    number    = 0x00041608;   /* 4.16.08 */
	    public const string dll       = "fmodex";     /* platform specific dll name */
   }

   public class DELAYTYPE_UTILITY
   {
	    /// <summary>
	    /// Carry is found by checking whether the wrapped low sum is smaller than lo1:
	    /// lo1=0xFFFFFFFF plus lo2=1 wraps to 0, so hi1 gains 1. hi1 must be updated before lo1,
	    /// because the test reads the old lo1.
	    /// </summary>
	    private void FMOD_64BIT_ADD(ref UInt32 hi1, ref UInt32 lo1, UInt32 hi2, UInt32 lo2)   { hi1 += hi2 + ((lo1 + lo2) < lo1 ? 1u : 0u); lo1 = lo1 + lo2; }
	    /// <summary>
	    /// Borrow is found when the wrapped low difference is larger than lo1: lo1=0 minus lo2=1
	    /// wraps to 0xFFFFFFFF, so hi1 loses an extra 1.
	    /// </summary>
	    private void FMOD_64BIT_SUB(ref UInt32 hi1, ref UInt32 lo1, UInt32 hi2, UInt32 lo2)   { hi1 -= hi2 + ((lo1 - lo2) > lo1 ? 1u : 0u); lo1 = lo1 - lo2; }
   }
   
   public class REVERB_FLAGS
   {
	    public const UInt32 DECAYTIMESCALE      = 0x00000001;
	    public const UInt32 REFLECTIONSSCALE    = 0x00000002;
	    public const UInt32 REFLECTIONSDELAYSCALE=0x00000004;
	    public const UInt32 REVERBSCALE         = 0x00000008;
	    public const UInt32 REVERBDELAYSCALE    = 0x00000010;
	    public const UInt32 DECAYHFLIMIT        = 0x00000020;
	    public const UInt32 ECHOTIMESCALE       = 0x00000040;
	    public const UInt32 MODULATIONTIMESCALE = 0x00000080;
	    /// <summary>
	    /// DEFAULT combines the first six bits to give 0x3F; ECHOTIMESCALE and MODULATIONTIMESCALE
	    /// are not included.
	    /// </summary>
	    public const UInt32 DEFAULT             = DECAYTIMESCALE | 
                                                  REFLECTIONSSCALE | 
                                                  REFLECTIONSDELAYSCALE | 
                                                  REVERBSCALE | 
                                                  REVERBDELAYSCALE | 
                                                  DECAYHFLIMIT;
   }
}

/*
 * Scrambles framed packets byte by byte. A factory picks pass-through for level 0 or a rolling XOR
 * for any other level. Both encode and decode one byte at a time, with state that must be Reset at
 * each frame start.
 */
using System.Collections.Generic;

namespace Comms
{
    public abstract class CommsSecurity
    {
        public abstract void Reset();
        public abstract byte Encode( byte aData );
        public abstract byte Decode( byte aData );

        public static CommsSecurity Create( byte aSecurityLevel )
        {
            return ( aSecurityLevel == 0 ) ? new CommsSecurityNone() : new CommsSecuritySimple();
        }

        /// <summary>
        /// Calls the subclass Reset, so a CommsSecuritySimple is seeded from configuration as soon
        /// as it is constructed.
        /// </summary>
        public CommsSecurity()
        {
            Reset();
        }

        /// <summary>
        /// Runs aCount bytes through the stateful Encode in order, so one call continues the state
        /// left by earlier calls.
        /// </summary>
        public void Encode( IList<byte> aSource, int aSourceIndex, byte[] aDest, int aDestIndex, int aCount )
        {
            for ( int i = 0; i < aCount; ++i )
            {
                aDest[aDestIndex++] = Encode( aSource[aSourceIndex++] );
            }
        }

        public void Decode( IList<byte> aSource, int aSourceIndex, byte[] aDest, int aDestIndex, int aCount )
        {
            for ( int i = 0; i < aCount; ++i )
            {
                aDest[aDestIndex++] = Decode( aSource[aSourceIndex++] );
            }
        }
    }

    class CommsSecurityNone : CommsSecurity
    {
        public override void Reset()
        {
        }

        public override byte Encode( byte aData )
        {
            return aData;
        }

        public override byte Decode( byte aData )
        {
            return aData;
        }
    }

    class CommsSecuritySimple : CommsSecurity
    {
        public override void Reset()
        {
            iCodeByte = InitialCodeByte();
        }

        /// <summary>
        /// Each output byte is the input XOR the current code byte, and the next code byte is
        /// derived from the scrambled byte. Decode derives it from its input, which is that same
        /// scrambled byte, so both ends step in lockstep.
        /// </summary>
        public override byte Encode( byte aData )
        {
            byte output = (byte)( aData ^ iCodeByte );
            iCodeByte = NextCodeByte( output );
            return output;
        }

        public override byte Decode( byte aData )
        {
            byte output = (byte)( aData ^ iCodeByte );
            iCodeByte = NextCodeByte( aData );
            return output;
        }

        private byte InitialCodeByte()
        {
            ushort id = Zaltelio.Parameters.Configuration.Current.Identity.SystemId;
            // Folds the 16-bit SystemId into one byte, e.g. 0x0102 gives 0x02 + 0x01 = 0x03. That
            // byte is then stepped once: 3 * 37 + 53 = 164.
            return NextCodeByte( (byte)( id + ( id >> 8 ) ) );
        }

        private byte NextCodeByte( byte aCodeByte )
        {
            // The arithmetic is mod 256 after the byte cast, e.g. 200 * 37 + 53 = 7453, which is
            // 29 mod 256.
            return (byte)( aCodeByte * 37u + 53u );
        }

        private byte iCodeByte;
    }
}

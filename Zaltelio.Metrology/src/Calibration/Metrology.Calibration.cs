/*
 * Declares the calibration error codes. None comes first, so it has the value zero and is the
 * enum's default.
 */
namespace Zaltelio.Metrology.Calibration
{
    ///-----------------------------------------------------------------
    /// 	<summary>
    /// 	Enumeration of calibration error values
    /// 	</summary>
    ///-----------------------------------------------------------------
    public enum CalibrationError
    {
        None,

        NotInitialised,

        CorruptData,

        BadSignature,

        FileError,

        /// <summary>
        /// Values are implicit, so inserting a member earlier renumbers every member after it.
        /// </summary>
        WriteFailed
    }
}

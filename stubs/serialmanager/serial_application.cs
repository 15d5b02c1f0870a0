// Stand-in for the outside licence library (serialmanager) that checks a registration code.
// It is not that library: it makes no key, decodes nothing, and refuses every code, so the
// program always runs unregistered.
namespace serialmanager
{
    /// <summary>
    /// serial_application
    /// </summary>
    public class serial_application
    {
        /// <summary>
        /// serial_application
        /// </summary>
        /// <param name="iXorKey"></param>
        public serial_application(ulong iXorKey)
        {
        }

        /// <summary>
        /// IsValidSerial: whether the registration code is valid. This stand-in always refuses.
        /// </summary>
        /// <param name="sSerialCode"></param>
        /// <returns></returns>
        public bool IsValidSerial(string sSerialCode)
        {
            return false;
        }
    }
}

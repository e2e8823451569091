/*
 * Checks that a malformed or empty registration key is refused and leaves both the stored key and
 * the unregistered status unchanged. mSetHostProductId is run first, and mStart uses it as well.
 */
using Microsoft.Win32;
using Xunit;

namespace BELVIREL.Tests
{
    public class RegistrationTests
    {
        /// <summary>
        /// Sets the Windows host's ProductId, which mGetRegistrationID reads, when it is absent.
        /// </summary>
        internal static void mSetHostProductId()
        {
            // ProductId is written only if it is missing, so a value already present on the host
            // is kept.
            if (Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Windows NT\CurrentVersion", "ProductId", null) == null)
            {
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Windows NT\CurrentVersion", "ProductId", "00000-00000-00000-AAAAA");
            }
        }

        [Fact]
        public void AWrongOrEmptyKeyIsRefusedAndNotStored()
        {
            mSetHostProductId();
            string sKeyBefore = clRegistrationHandler.mGetRegistrationKey();
            Assert.False(clRegistrationHandler.mSetProgramStatus("0123-4567-89AB-CDEF", "phrase"));
            Assert.False(clRegistrationHandler.mSetProgramStatus(string.Empty, "phrase"));
            // Comparing with the key read before shows that neither refused attempt wrote
            // anything.
            Assert.Equal(sKeyBefore, clRegistrationHandler.mGetRegistrationKey());
            Assert.False(clRegistrationHandler.mGetProgramStatus());
        }
    }
}

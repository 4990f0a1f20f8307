// Stand-in for the obfuscation layer's start-up call; it does nothing.
namespace AppBootstrap {
    internal static class AppStartup2 {
        public static void SLV0fFIsptsZtjvFft17() {
        }
    }
}

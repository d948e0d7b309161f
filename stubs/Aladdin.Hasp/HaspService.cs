// Stand-in for Aladdin.Hasp.HaspService of the Aladdin HASP4 .NET API: the service numbers of
// the hasp() call. The callers name the same services in two spellings; both are kept.
namespace Aladdin.Hasp
{
    public enum HaspService
    {
        /// <summary>Is a key present: the first result is 1 when one is found, else 0.</summary>
        InitDevice = 1,
        HASP_ADDR_PORT = 1,

        /// <summary>Reads one memory word: address in, data in the second result, status in the third.</summary>
        ReadWord = 3,
        HASP_READ = 3,

        /// <summary>Memory size in the first result, key kind in the second, port in the third.</summary>
        MemSize = 5,
        HASP_GET_SIZE = 5,

        /// <summary>The error code of the last network call in the first result.</summary>
        HaspStatus = 40,
        HASP_LAST_ERRCODE = 40,

        Login = 42,
        HASP_NP_LOGIN = 42,

        /// <summary>Network memory read; results as for ReadWord.</summary>
        NH_Read = 43,
        HASP_NH_READ = 43,

        Logout = 46,
        HASP_NP_LOGOUT = 46,
    }
}

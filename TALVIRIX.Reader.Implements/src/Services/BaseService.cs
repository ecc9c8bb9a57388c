/*
 * Empty common base class shared by this project's ServiceStack services.
 */
using ServiceStack;

namespace TALVIRIX.Reader.Implements.Services
{
    public class BaseService : Service
    {
    }
}

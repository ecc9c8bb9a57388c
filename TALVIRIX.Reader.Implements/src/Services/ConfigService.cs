/*
 * Answers a config request with the version from ApplicationHelper.GetEntryVersion as a string;
 * the request's fields are never read.
 */
using ClassHelper;
using TALVIRIX.Reader.Contract.InterfaceServices;
using TALVIRIX.Reader.Contract.Requests;
using ServiceStack;
using System;

namespace TALVIRIX.Reader.Implements.Services
{
    public class ConfigService : BaseService, IConfigService
    {
        public GetConfigServiceResponse Get(GetConfigServiceRequest request)
        {
            return new GetConfigServiceResponse
            {
                Version = ApplicationHelper.GetEntryVersion().ToString()
            };
        }
    }
}

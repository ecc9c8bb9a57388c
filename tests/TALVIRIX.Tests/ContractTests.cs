/*
 * Checks that IReturnHelper.GetUrl reads the path and HTTP method declared for a request type, and
 * throws InvalidOperationException for a type that declares none.
 */
using System;
using TALVIRIX.Reader.Contract.Attributes;
using TALVIRIX.Reader.Contract.InterfaceServices;
using TALVIRIX.Reader.Contract.Requests;
using Xunit;

namespace TALVIRIX.Tests
{
    public class ContractTests
    {
        /// <summary>
        /// Declares no route, which is the case GetUrl must reject.
        /// </summary>
        private class RequestWithoutRoute : IReturn<int> { }

        [Fact]
        public void GetUrl_gives_the_route_of_a_request_and_throws_without_one()
        {
            var route = IReturnHelper.GetUrl(new GetMeasureDataAndLogsRequest());
            Assert.Equal("GetMeasureDataAndLogs", route.Path);
            Assert.Equal(eMethod.POST, route.Method);

            Assert.Throws<InvalidOperationException>(() => IReturnHelper.GetUrl(new RequestWithoutRoute()));
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestCollectionOrderer("iCare.Tests.TestOrder", "iCare.Tests")]
[assembly: TestCaseOrderer("iCare.Tests.TestOrder", "iCare.Tests")]

namespace iCare.Tests
{
    /// <summary>
    /// Runs the classes and their tests by name. xunit's own order changes with each build, and the
    /// program keeps state between tests (its document manager, main window and Mono's WinForms), so
    /// every run takes the order that was checked.
    /// </summary>
    public class TestOrder : ITestCollectionOrderer, ITestCaseOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
        }

        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
        {
            return testCases.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
        }
    }
}

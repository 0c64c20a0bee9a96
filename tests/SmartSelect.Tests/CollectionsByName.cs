using System;
using System.Collections.Generic;

// The start and main-window fixture ends its UI thread; the configuration pages run before it.
[assembly: Xunit.TestCollectionOrderer("SmartSelect.Tests.CollectionsByName", "SmartSelect.Tests")]

namespace SmartSelect.Tests
{
    public class CollectionsByName : Xunit.ITestCollectionOrderer
    {
        public IEnumerable<Xunit.Abstractions.ITestCollection> OrderTestCollections(IEnumerable<Xunit.Abstractions.ITestCollection> collections)
        {
            return System.Linq.Enumerable.OrderBy(collections, c => c.DisplayName, StringComparer.Ordinal);
        }
    }
}

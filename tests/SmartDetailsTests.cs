using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using RenreVo.Revit.InsertExtensions.Model;
using RenreVo.Revit.InsertExtensions.Model.Base;
using RenreVo.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace RenreVo.Tests
{
    public class SmartDetailsTests
    {
        // Searches the host's own document: every other element placed along a curve, as it stands.
        class DocumentElementSearcher : IElementSearcher
        {
            public IEnumerable<Tuple<Element, Transform>> FindElementsAround(Element hostElement) =>
                new FilteredElementCollector(hostElement.Document)
                    .Where(e => e.Id != hostElement.Id && e.Location is LocationCurve)
                    .Select(e => Tuple.Create(e, Transform.Identity));
        }

        class Finder : CachedIntersectionFinder
        {
            public Finder(Element host) : base(new ElementHost(host), new SDRule(), new DocumentElementSearcher()) { }

            public IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> Find(Line line, XYZ direction) =>
                GetIntesectingElements(line, new List<Plane> { Plane.CreateByNormalAndOrigin(XYZ.BasisZ, XYZ.Zero) }, new List<XYZ> { direction });

            public IEnumerable<Tuple<Element, Transform>> Around() => GetIntersectingElementsLight();
        }

        static Element Post(Document doc, XYZ start, XYZ end)
        {
            var post = new Element(doc);
            post.Location = new LocationCurve(post, Line.CreateBound(start, end));
            return post;
        }

        [Fact]
        public void CachedFinderSearchesOnceAndKeepsTheFirstResult()
        {
            var doc = new Document();
            var host = Post(doc, XYZ.Zero, new XYZ(10, 0, 0));
            var post = Post(doc, new XYZ(4, 0, -1), new XYZ(4, 0, 3));
            Post(doc, new XYZ(4, 2, -1), new XYZ(4, 2, 3));
            Post(doc, new XYZ(6, 0, -3), new XYZ(6, 0, -1));

            var finder = new Finder(host);
            var found = finder.Find(Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)), XYZ.BasisZ);
            var hit = Assert.Single(found);
            Assert.Same(post, hit.Item1);
            Assert.True(hit.Item4.IsAlmostEqualTo(new XYZ(4, 0, 0)));
            Assert.True(hit.Item5.GetEndPoint(1).IsAlmostEqualTo(new XYZ(4, 0, 3)));

            Post(doc, new XYZ(8, 0, 0), new XYZ(8, 0, 2));
            var around = finder.Around();
            Assert.Same(found, finder.Find(Line.CreateBound(XYZ.Zero, new XYZ(2, 0, 0)), XYZ.BasisX));
            Assert.Same(around, finder.Around());
            Assert.Equal(3, ((List<Tuple<Element, Transform>>)around).Count);
        }

        [Fact]
        public void FinderTakesOnlyLinesLeavingThePointAlongASearchDirection()
        {
            var doc = new Document();
            var host = Post(doc, XYZ.Zero, new XYZ(10, 0, 0));
            Post(doc, new XYZ(4, 0, -3), new XYZ(4, 0, 0));
            Post(doc, new XYZ(7, -1, -1), new XYZ(7, 1, 1));
            Assert.Empty(new Finder(host).Find(Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)), XYZ.BasisZ));
            Assert.Single(new Finder(host).Find(Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)), -XYZ.BasisZ));
        }
    }
}

/*
 * Adapts a Revit element query to the value-provider interface: the type given at construction is
 * kept and passed, with each document, to the collector utility.
 */
using RenreVo.Common.ValueProviders.Interfaces;
using RenreVo.ElementUtils;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace RenreVo.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        /// <summary>
        /// Nothing is cached here, so each call queries the given document again.
        /// </summary>
        public List<Element> Provide(Document doc) => CollectorUtils.GetElementsOfCategoryClass(doc, _type);
    }
}

/*
 * Static helpers for LINQ to XML that read or write the value or an attribute of the first element
 * in a sequence, build attributes, and strip namespace declaration attributes. The sequence
 * overloads touch only the first element and return null or do nothing when the sequence is empty.
 * CreateNamespaceAttribute attaches its XNamespace as an annotation, and RemoveNamespaceAttributes
 * removes only declarations that carry such an annotation and match one of the given namespaces.
 * The nested closure holds a namespace array so the same removal can be applied to many elements
 * or objects.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Diagnostics;
namespace LorbeNia.My
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode()]
    internal sealed partial class InternalXmlHelper
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, so it is used only
        /// through its static members.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private InternalXmlHelper()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string get_Value(IEnumerable<XElement> source)
        {
            // Returns on the first element, so for a sequence of three elements only the first
            // one's Value is read; an empty sequence falls through to null.
            foreach (XElement e in source)
                return e.Value;
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void set_Value(IEnumerable<XElement> source, string value)
        {
            foreach (XElement e in source)
            {
                // The break stops after the first element, so later elements in the sequence keep
                // their old values.
                e.Value = value;
                break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string get_AttributeValue(IEnumerable<XElement> source, XName name)
        {
            // The explicit string cast yields null when the first element has no attribute with
            // this name.
            foreach (XElement e in source)
                return (string)e.Attribute(name);

            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void set_AttributeValue(IEnumerable<XElement> source, XName name, string value)
        {
            foreach (XElement e in source)
            {
                // XElement.SetAttributeValue removes the attribute when value is null, so this
                // doubles as a delete.
                e.SetAttributeValue(name, value);
                break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string get_AttributeValue(XElement source, XName name)
        {
            return (string)source.Attribute(name);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void set_AttributeValue(XElement source, XName name, string value)
        {
            source.SetAttributeValue(name, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static XAttribute CreateAttribute(XName name, object value)
        {
            // A null result lets callers pass it as element content, where LINQ to XML ignores
            // null, so the attribute is simply left out.
            if (value == null)
                return null;
            return new XAttribute(name, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static XAttribute CreateNamespaceAttribute(XName name, XNamespace ns)
        {
            XAttribute attribute = new XAttribute(name, ns.NamespaceName);
            // The annotation is what RemoveNamespaceAttributes looks up later; without it the
            // declaration is never removed.
            attribute.AddAnnotation(ns);
            return attribute;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object RemoveNamespaceAttributes(XNamespace[] ns, object obj)
        {
            if (ns != null && obj != null)
            {
                XElement element = obj as XElement;
                if (element != null)
                    return RemoveNamespaceAttributes(ns, element);
                else
                {
                    System.Collections.IEnumerable elements = obj as System.Collections.IEnumerable;
                    if (elements != null)
                        return RemoveNamespaceAttributes(ns, elements);
                }
            }

            return obj;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static XElement RemoveNamespaceAttributes(XNamespace[] ns, XElement e)
        {
            if (ns != null && e != null)
            {
                for (XAttribute attribute = e.FirstAttribute; attribute != null; )
                {
                    // The next attribute is read before any removal because a removed attribute no
                    // longer links to its neighbours.
                    XAttribute nextAttribute = attribute.NextAttribute;
                    if (attribute.IsNamespaceDeclaration)
                    {
                        XNamespace namespaceName = attribute.Annotation<XNamespace>();
                        if (namespaceName != null)
                        {
                            for (int i = 0, nsLen = ns.Length; i < nsLen; ++i)
                            {
                                // XNamespace instances are atomized, so this comparison matches
                                // namespaces with the same URI.
                                if (namespaceName == ns[i])
                                {
                                    attribute.Remove();
                                    // One match is enough to remove the attribute, so the
                                    // remaining namespaces need not be checked.
                                    break;
                                }
                            }
                        }
                    }

                    attribute = nextAttribute;
                }
            }

            return e;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static XNamespace GetNamespace(ref XNamespace xns, string ns)
        {
            // Fills the caller's cached field only on the first call; for example, after xns holds
            // one namespace, a later call with a different string still returns the cached one.
            if (xns == null)
                xns = XNamespace.Get(ns);
            return xns;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerNonUserCode()]
        private sealed class RemoveNamespaceAttributesClosure
        {
            private readonly XNamespace[] m_ns;

            [EditorBrowsable(EditorBrowsableState.Never)]
            internal RemoveNamespaceAttributesClosure(XNamespace[] ns)
            {
                m_ns = ns;
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            internal XElement ProcessXElement(XElement elem)
            {
                return InternalXmlHelper.RemoveNamespaceAttributes(m_ns, elem);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            internal object ProcessObject(object obj)
            {
                // Anything that is not an XElement, including a sequence, is returned unchanged.
                XElement element = obj as XElement;
                if (element != null)
                    return InternalXmlHelper.RemoveNamespaceAttributes(m_ns, element);
                return obj;
            }
        }
    }
}

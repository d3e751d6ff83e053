// Stands in for the WebBrowser control of Windows Forms, whose Internet Explorer engine Mono
// lacks. It declares in the global namespace only what the project calls, so that its files bind
// to these types; the HTML is parsed by HtmlAgilityPack.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

/// <summary>
/// Loads a local HTML file and then raises DocumentCompleted from the message loop.
/// </summary>
public class WebBrowser : System.ComponentModel.Component {
    public event WebBrowserDocumentCompletedEventHandler DocumentCompleted;

    public HtmlDocument Document { get; private set; }

    public Uri Url {
        set {
            HtmlAgilityPack.HtmlDocument document = new HtmlAgilityPack.HtmlDocument();
            document.Load(value.LocalPath);
            this.Document = new HtmlDocument(document);

            // As with the real control, DocumentCompleted comes later, never inside the setter.
            Timer timer = new Timer();
            timer.Interval = 1;
            timer.Tick += (sender, e) => {
                timer.Dispose();
                if (this.DocumentCompleted != null) {
                    this.DocumentCompleted(this, new WebBrowserDocumentCompletedEventArgs(value));
                }
            };
            timer.Start();
        }
    }
}

/// <summary>
/// A loaded HTML document.
/// </summary>
public class HtmlDocument {
    private HtmlAgilityPack.HtmlDocument document;

    public HtmlDocument(HtmlAgilityPack.HtmlDocument document) {
        this.document = document;
    }

    /// <summary>
    /// Gets the element with the id, or null where none has it.
    /// </summary>
    public HtmlElement GetElementById(String id) {
        HtmlAgilityPack.HtmlNode node = this.document.GetElementbyId(id);
        return node == null ? null : new HtmlElement(node);
    }

    /// <summary>
    /// Gets the elements with the tag name, in document order.
    /// </summary>
    public HtmlElementCollection GetElementsByTagName(String name) {
        List<HtmlElement> elements = new List<HtmlElement>();
        foreach (HtmlAgilityPack.HtmlNode node in this.document.DocumentNode.Descendants(name.ToLower())) {
            elements.Add(new HtmlElement(node));
        }
        return new HtmlElementCollection(elements);
    }
}

/// <summary>
/// A list of elements.
/// </summary>
public class HtmlElementCollection {
    private List<HtmlElement> elements;

    public HtmlElementCollection(List<HtmlElement> elements) {
        this.elements = elements;
    }

    public Int32 Count {
        get {
            return this.elements.Count;
        }
    }

    public HtmlElement this[Int32 index] {
        get {
            return this.elements[index];
        }
    }
}

/// <summary>
/// An element of a document.
/// </summary>
public class HtmlElement {
    // Elements that start and end a line of the text.
    private static readonly String[] blockTags = { "address", "blockquote", "dd", "div", "dl", "dt", "h1", "h2", "h3", "h4", "h5", "h6", "hr", "li", "ol", "p", "pre", "table", "td", "th", "tr", "ul" };

    private HtmlAgilityPack.HtmlNode node;

    public HtmlElement(HtmlAgilityPack.HtmlNode node) {
        this.node = node;
    }

    /// <summary>
    /// The text without tags and with entities decoded: white space runs become one space, and
    /// lines are joined by "\r\n".
    /// </summary>
    public String InnerText {
        get {
            StringBuilder text = new StringBuilder();
            this.appendText(this.node, text);
            String result = Regex.Replace(text.ToString(), " {2,}", " ");
            return Regex.Replace(result, @" ?\n[ \n]*", "\r\n").Trim();
        }
    }

    /// <summary>
    /// Appends the text of a node, with "\n" at the edges of block elements and for br.
    /// </summary>
    private void appendText(HtmlAgilityPack.HtmlNode node, StringBuilder text) {
        if (node.NodeType == HtmlAgilityPack.HtmlNodeType.Text) {
            text.Append(Regex.Replace(HtmlAgilityPack.HtmlEntity.DeEntitize(node.InnerText), @"[ \t\r\n\f]+", " "));
        }
        else if (node.NodeType == HtmlAgilityPack.HtmlNodeType.Element) {
            Boolean block = Array.IndexOf(blockTags, node.Name) >= 0;
            if (block || node.Name == "br") {
                text.Append('\n');
            }
            foreach (HtmlAgilityPack.HtmlNode child in node.ChildNodes) {
                this.appendText(child, text);
            }
            if (block) {
                text.Append('\n');
            }
        }
    }
}

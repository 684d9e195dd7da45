/*
 * Token kinds for HTML text: tag delimiters, names, text, comments and end of input.
 */
namespace DRAROTEC.Windows.Controls {
    enum HtmlTokenType {
        OpeningTagStart,
        ClosingTagStart,
        TagEnd,
        EmptyTagEnd,
        EqualSign,
        Name,
        Atom,
        Text,
        Comment,
        EOF
    }
}

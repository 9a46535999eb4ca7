/*
 * Serves the HTML mail template for the BA/BS form reconciliation letter through the
 * BABSMailFormat property. The _baBSMailFormat field is an in-memory cache shared by the getter
 * and the setter. The first read loads the "BABSMailFormat" setting. If that setting is null or
 * empty, the getter builds a default letter from hard-coded HTML and CSS, writes an HTML-encoded
 * copy back to storage and keeps the unencoded text in the cache, so a read can also cause a
 * write. Every read returns WebUtility.HtmlDecode of the cached text. The setter replaces both the
 * cache and the stored value with the given text, unencoded.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Welroria.Business.Data;
using Welroria.Localization;
using System.ComponentModel.DataAnnotations;
using Welroria.Infrastructure;

namespace Welroria.Services
{
    public partial class ParametreService
    {
        /// <summary>
        /// Returns the HTML e-mail template for the BA/BS form reconciliation letter, loaded once
        /// from the "BABSMailFormat" setting and then served from _baBSMailFormat. When no setting
        /// is stored, a built-in letter is created, saved and returned. Whatever the source, the
        /// result always passes through HtmlDecode before it is returned.
        /// </summary>
        public string BABSMailFormat
        {
            // Traced for a new instance with nothing stored: the first call loads null, builds the
            // letter, saves it and returns it decoded. A second call on the same instance finds
            // the field set and goes straight to the return. When storage holds a value, the first
            // call only loads it and nothing is written. If the save call throws, the exception
            // leaves the getter, but the field already holds the built letter, so the next read
            // returns it without trying to save again.
            get
            {
                // Only a null field triggers a load. An empty string already in the field, for
                // example after the setter was given "", is returned as is with no reload. Setting
                // the property to null makes the next read go back to the stored setting.
                if (_baBSMailFormat == null)
                {
                    // The third argument is passed unchanged to the save call on line 416 and in
                    // the setter. Keep the key and this flag the same in all three places, or the
                    // read will not find what was written.
                    _baBSMailFormat = ParametreValueGetir("BABSMailFormat", null, true);
                    // A stored empty value counts the same as a missing one. Both are replaced by
                    // the built-in letter, and that letter is then saved over the stored value.
                    if (_baBSMailFormat == null || _baBSMailFormat == "")
                    {
                        // Restart from an empty string because the null case would otherwise be
                        // appended to. The default letter is built on top of this value.
                        _baBSMailFormat = "";
                        // Each head line ends with Environment.NewLine, which is "\r\n" on Windows
                        // and "\n" on Unix-like systems. The line endings of the stored template
                        // therefore depend on the machine that first built it.
                        _baBSMailFormat += "<html>" + Environment.NewLine;
                        // All styling sits in one embedded style block with no external
                        // stylesheet, so the letter's look travels inside the template text
                        // itself.
                        _baBSMailFormat += "<head>" + Environment.NewLine;
                        // The charset is declared as UTF-8 because the letter text holds Turkish
                        // characters such as "ı", "ş" and "İ". The saved setting has to keep them
                        // intact for this declaration to match.
                        _baBSMailFormat += "    <meta http-equiv='Content-Type' content='text/html; charset=UTF-8'>" + Environment.NewLine;
                        // The X-UA-Compatible meta uses escaped double quotes, while the line
                        // above uses single quotes. Both are valid HTML. Either way they change in
                        // the stored copy, because HtmlEncode on line 416 encodes both kinds of
                        // quote.
                        _baBSMailFormat += "    <meta http-equiv=\"X-UA-Compatible\" content=\"IE=8\">" + Environment.NewLine;
                        // The bracketed tokens are plain text in the template. [Unvan] and [Donem]
                        // appear here in the title and again in the body. Any step that fills them
                        // in has to match these exact spellings, including case. Renaming one here
                        // leaves it unfilled in the sent mail.
                        _baBSMailFormat += "    <title>[Unvan] [Donem] dönem mutabakatı</title>" + Environment.NewLine;
                        // The class names follow one scheme: ft sets the font, p sets paragraph
                        // alignment and spacing, td sets a cell width and an optional bottom rule,
                        // tr sets a height, and t sets a table width. In the body the tr classes
                        // are put on td elements, as in class="tr0 td0", so each cell gets its
                        // height and its width from two classes together. The unquoted type
                        // attribute is valid HTML.
                        _baBSMailFormat += "    <style type=text/css>" + Environment.NewLine;
                        // Zero body margins leave the margins of #page_1 as the only offset
                        // between the letter and the page edge.
                        _baBSMailFormat += "        body {" + Environment.NewLine;
                        _baBSMailFormat += "            margin-top: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-left: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // In a client that honours overflow: hidden, anything wider than the 718px
                        // of #page_1 is cut off at the right edge instead of widening the page. An
                        // example is a table pushed wider by a long nowrap value.
                        _baBSMailFormat += "        #page_1 {" + Environment.NewLine;
                        // position: relative makes #page_1 the containing block for positioned
                        // descendants, but nothing in the body is positioned absolutely.
                        _baBSMailFormat += "            position: relative;" + Environment.NewLine;
                        _baBSMailFormat += "            overflow: hidden;" + Environment.NewLine;
                        // The page block is offset 76px from the left and is 718px wide. This is
                        // wide enough for the 661px tables t1 and t2 plus their margins.
                        _baBSMailFormat += "            margin: 19px 0px 110px 76px;" + Environment.NewLine;
                        // With zero padding and no border, the content width of #page_1 stays
                        // equal to the declared 718px.
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            border: none;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 718px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // id1_1 holds the letter and both tables. Its 99px top margin sets where
                        // the addressee block starts.
                        _baBSMailFormat += "            #page_1 #id1_1 {" + Environment.NewLine;
                        _baBSMailFormat += "                border: none;" + Environment.NewLine;
                        _baBSMailFormat += "                margin: 99px 0px 0px 0px;" + Environment.NewLine;
                        _baBSMailFormat += "                padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "                border: none;" + Environment.NewLine;
                        _baBSMailFormat += "                width: 718px;" + Environment.NewLine;
                        // Clipping works the same way here. The 661px tables t1 and t2 leave 718 −
                        // 661 = 57px spare before anything is cut off.
                        _baBSMailFormat += "                overflow: hidden;" + Environment.NewLine;
                        _baBSMailFormat += "            }" + Environment.NewLine;
                        // id1_2 holds the closing request line, placed 105px below the end of
                        // id1_1.
                        _baBSMailFormat += "            #page_1 #id1_2 {" + Environment.NewLine;
                        _baBSMailFormat += "                border: none;" + Environment.NewLine;
                        _baBSMailFormat += "                margin: 105px 0px 0px 0px;" + Environment.NewLine;
                        _baBSMailFormat += "                padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "                border: none;" + Environment.NewLine;
                        _baBSMailFormat += "                width: 718px;" + Environment.NewLine;
                        _baBSMailFormat += "                overflow: hidden;" + Environment.NewLine;
                        _baBSMailFormat += "            }" + Environment.NewLine;
                        // .dclr is a 1px clearing element placed before id1_1. It stops earlier
                        // floats from shifting the letter block.
                        _baBSMailFormat += "        .dclr {" + Environment.NewLine;
                        _baBSMailFormat += "            clear: both;" + Environment.NewLine;
                        _baBSMailFormat += "            float: none;" + Environment.NewLine;
                        _baBSMailFormat += "            height: 1px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            overflow: hidden;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // ft0 is 12px regular text with a 16px line height, used for ordinary
                        // text: the addressee rows, the body paragraphs and most table cells.
                        // "Arial Unicode MS" is named without a generic fallback family, so a
                        // client that lacks this font uses its own default face.
                        _baBSMailFormat += "        .ft0 {" + Environment.NewLine;
                        _baBSMailFormat += "            font: 12px \"Arial Unicode MS\" ;" + Environment.NewLine;
                        _baBSMailFormat += "            line-height: 16px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // ft1 is the bold 12px variant. It sets only the subject "BA,BS FORM
                        // MUTABAKATI", and an inner ft0 span keeps the leading colon regular.
                        _baBSMailFormat += "        .ft1 {" + Environment.NewLine;
                        _baBSMailFormat += "            font: bold 12px \"Arial Unicode MS\" ;" + Environment.NewLine;
                        _baBSMailFormat += "            line-height: 16px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // ft2 at 11px is used for the two long "döneminde ..." sentences and for
                        // the [BS] and [BA] amount cells. The [BSAdet] and [BAAdet] counts stay at
                        // the 12px of ft0.
                        _baBSMailFormat += "        .ft2 {" + Environment.NewLine;
                        _baBSMailFormat += "            font: 11px \"Arial Unicode MS\" ;" + Environment.NewLine;
                        _baBSMailFormat += "            line-height: 15px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .ft3 {" + Environment.NewLine;
                        // ft3, ft4 and ft5 use a 1px font so that the "&nbsp;" spacer cells take
                        // no text height. Their line-height then sets the row height: 1px, 7px and
                        // 15px, matching tr3 7px and tr7 15px.
                        _baBSMailFormat += "            font: 1px \"Arial Unicode MS\" ;" + Environment.NewLine;
                        _baBSMailFormat += "            line-height: 1px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .ft4 {" + Environment.NewLine;
                        _baBSMailFormat += "            font: 1px \"Arial Unicode MS\" ;" + Environment.NewLine;
                        _baBSMailFormat += "            line-height: 7px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .ft5 {" + Environment.NewLine;
                        _baBSMailFormat += "            font: 1px \"Arial Unicode MS\" ;" + Environment.NewLine;
                        _baBSMailFormat += "            line-height: 15px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // ft6 and ft7 are small bold faces at 9px and 8px. They are used in the
                        // first row of t2, for the request to check the tax office and number and
                        // for the "!" mark beside it.
                        _baBSMailFormat += "        .ft6 {" + Environment.NewLine;
                        _baBSMailFormat += "            font: bold 9px \"Arial Unicode MS\" ;" + Environment.NewLine;
                        _baBSMailFormat += "            line-height: 12px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .ft7 {" + Environment.NewLine;
                        _baBSMailFormat += "            font: bold 8px \"Arial Unicode MS\" ;" + Environment.NewLine;
                        _baBSMailFormat += "            line-height: 11px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // ft8 pairs a 12px font with an 11px line height, so its line box is
                        // shorter than the glyphs. It is applied only to the "MUTABIKIZ.-MUTABIK
                        // DEĞİLİZ." line.
                        _baBSMailFormat += "        .ft8 {" + Environment.NewLine;
                        _baBSMailFormat += "            font: 12px \"Arial Unicode MS\" ;" + Environment.NewLine;
                        _baBSMailFormat += "            line-height: 11px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // The p classes differ only in alignment, padding and top margin. Those
                        // with white-space: nowrap keep short labels, colons and amounts on one
                        // line inside the fixed-width cells.
                        _baBSMailFormat += "        .p0 {" + Environment.NewLine;
                        _baBSMailFormat += "            text-align: left;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-top: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-bottom: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            white-space: nowrap;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // p1 has no nowrap. Body paragraphs that use it therefore wrap within the
                        // width of id1_1: the tax office lines, the request sentence, the company
                        // name line and the closing line.
                        _baBSMailFormat += "        .p1 {" + Environment.NewLine;
                        _baBSMailFormat += "            text-align: left;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-top: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-bottom: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // p2 adds an 18px gap above the "Muhasebe Yetkilisinin Dikkatine;"
                        // salutation and is used nowhere else.
                        _baBSMailFormat += "        .p2 {" + Environment.NewLine;
                        _baBSMailFormat += "            text-align: left;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-top: 18px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-bottom: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // p3 carries the legal paragraph. Its 58px right padding narrows the text
                        // to 718 − 58 = 660px inside id1_1, nearly the 661px width of the tables
                        // below.
                        _baBSMailFormat += "        .p3 {" + Environment.NewLine;
                        _baBSMailFormat += "            text-align: left;" + Environment.NewLine;
                        _baBSMailFormat += "            padding-right: 58px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-top: 22px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-bottom: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // p4 holds the [Donem] paragraph. With 148px right padding its lines wrap
                        // at 718 − 148 = 570px, and its 11px top margin separates it from the
                        // legal paragraph.
                        _baBSMailFormat += "        .p4 {" + Environment.NewLine;
                        _baBSMailFormat += "            text-align: left;" + Environment.NewLine;
                        _baBSMailFormat += "            padding-right: 148px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-top: 11px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-bottom: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // p5 right-aligns the heading sentence of t1 inside td4 without wrapping.
                        // td4 starts after td2 (0px) and td3 (94px) and is 517px wide, so the
                        // sentence ends 94 + 517 = 611px from the left edge of the table.
                        _baBSMailFormat += "        .p5 {" + Environment.NewLine;
                        _baBSMailFormat += "            text-align: right;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-top: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-bottom: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            white-space: nowrap;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // p6 right-aligns the ":" in the td0 cells of t1. With 75px right padding
                        // in a 90px cell, the colon ends 90 − 75 = 15px from the left side of the
                        // cell, close to the FATURA label before it.
                        _baBSMailFormat += "        .p6 {" + Environment.NewLine;
                        _baBSMailFormat += "            text-align: right;" + Environment.NewLine;
                        // The right padding of p6, p9, p10, p12 and p13 pushes right-aligned text,
                        // such as the ":" separators, leftward inside wide cells. Adjust it
                        // together with the td width of the cell that uses it.
                        _baBSMailFormat += "            padding-right: 75px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-top: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-bottom: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            white-space: nowrap;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // p7 right-aligns [BSAdet], [BS], [BAAdet] and [BA] in the 50px td5
                        // column. After the 4px padding each value ends 46px into the cell, so
                        // values of different lengths line up on the right.
                        _baBSMailFormat += "        .p7 {" + Environment.NewLine;
                        _baBSMailFormat += "            text-align: right;" + Environment.NewLine;
                        _baBSMailFormat += "            padding-right: 4px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-top: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-bottom: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            white-space: nowrap;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // The 13px top margin of p8 separates "Saygılarımızla," from table t1
                        // above it.
                        _baBSMailFormat += "        .p8 {" + Environment.NewLine;
                        _baBSMailFormat += "            text-align: left;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-top: 13px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-bottom: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // p9 places the "!" in the 122px td15 cell, 122 − 119 = 3px from the left
                        // side of the cell. The mark therefore sits just after the warning text,
                        // which spans the two cells before it.
                        _baBSMailFormat += "        .p9 {" + Environment.NewLine;
                        _baBSMailFormat += "            text-align: right;" + Environment.NewLine;
                        _baBSMailFormat += "            padding-right: 119px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-top: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-bottom: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            white-space: nowrap;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // p10 ends the t2 heading sentence 50px short of the right edge of td19.
                        // td19 starts at 94px and is 567px wide, so the text ends at 94 + 567 − 50
                        // = 611px. That is the same point where the p5 sentence ends in t1, so the
                        // two sentences line up.
                        _baBSMailFormat += "        .p10 {" + Environment.NewLine;
                        _baBSMailFormat += "            text-align: right;" + Environment.NewLine;
                        _baBSMailFormat += "            padding-right: 50px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-top: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-bottom: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            white-space: nowrap;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // The 16px left padding of p11 indents the BS label and the right-hand
                        // FATURA labels of t2 from the column boundary at 94 + 252 = 346px.
                        _baBSMailFormat += "        .p11 {" + Environment.NewLine;
                        _baBSMailFormat += "            text-align: left;" + Environment.NewLine;
                        _baBSMailFormat += "            padding-left: 16px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-top: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-bottom: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            white-space: nowrap;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // p12 places the left-half colon of t2 in the 252px td23 cell, 252 − 226 =
                        // 26px from the left side of the cell. That puts it 94 + 26 = 120px from
                        // the left edge of the table.
                        _baBSMailFormat += "        .p12 {" + Environment.NewLine;
                        _baBSMailFormat += "            text-align: right;" + Environment.NewLine;
                        _baBSMailFormat += "            padding-right: 226px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-top: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-bottom: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            white-space: nowrap;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // p13 places the right-half colon in the 193px td18 cell, 193 − 178 = 15px
                        // from the left side of the cell. That puts it 94 + 252 + 122 + 15 = 483px
                        // from the left edge of the table.
                        _baBSMailFormat += "        .p13 {" + Environment.NewLine;
                        _baBSMailFormat += "            text-align: right;" + Environment.NewLine;
                        _baBSMailFormat += "            padding-right: 178px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-top: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-bottom: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            white-space: nowrap;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // p14 adds 5px above the sentence after t2 that repeats [Donem].
                        _baBSMailFormat += "        .p14 {" + Environment.NewLine;
                        _baBSMailFormat += "            text-align: left;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-top: 5px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-bottom: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // p15 indents "K A Ş E - İ M Z A" by 283px, so the stamp and signature
                        // label sits well to the right, under the MUTABIKIZ line.
                        _baBSMailFormat += "        .p15 {" + Environment.NewLine;
                        _baBSMailFormat += "            text-align: left;" + Environment.NewLine;
                        _baBSMailFormat += "            padding-left: 283px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-top: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin-bottom: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // td0 at 90px serves two tables. It is the label column of t0, holding
                        // "Sayın" and "Konu", and the colon column of t1.
                        _baBSMailFormat += "        .td0 {" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 90px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // td1 at 312px is the second column of t0 and holds [Unvan] and the
                        // subject line.
                        _baBSMailFormat += "        .td1 {" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 312px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .td2 {" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        // td2 is a zero-width first column in t1. It keeps each row's cell count
                        // aligned when the other cells use rowspan and colspan.
                        _baBSMailFormat += "            width: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // td3 at 94px is the first visible column of both t1 and t2. It holds the
                        // [Donem] cells, the spacer cells under the block labels in t1, and the
                        // left-hand FATURA labels in t2.
                        _baBSMailFormat += "        .td3 {" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 94px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .td4 {" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        // td4 spans three columns, so its width is 321 + 106 + 90, which gives
                        // 517px.
                        _baBSMailFormat += "            width: 517px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // td5 at 50px is the last column of t1 and holds the counts and amounts.
                        // Its p7 text does not wrap, so a filled-in value wider than the cell
                        // makes the table layout widen the column, and t1 with it.
                        _baBSMailFormat += "        .td5 {" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 50px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .td6 {" + Environment.NewLine;
                        // Only classes with border-bottom draw the ruled lines in the form: td6 to
                        // td10, td14 to td16, td22 and td24. The other td classes mirror their
                        // widths without the border.
                        _baBSMailFormat += "            border-bottom: #000000 1px solid;" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 94px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // Each ruled class has an unruled twin of the same width: td6 and td3 at
                        // 94px, td7 and td13 at 321px, td8 and td12 at 106px, td9 and td0 at 90px,
                        // td10 and td5 at 50px, td15 and td21 at 122px, td16 and td18 at 193px,
                        // td24 and td23 at 252px, and td14 and td20 at 346px. A width change has
                        // to be made to both members of a pair.
                        _baBSMailFormat += "        .td7 {" + Environment.NewLine;
                        _baBSMailFormat += "            border-bottom: #000000 1px solid;" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 321px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .td8 {" + Environment.NewLine;
                        _baBSMailFormat += "            border-bottom: #000000 1px solid;" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 106px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .td9 {" + Environment.NewLine;
                        _baBSMailFormat += "            border-bottom: #000000 1px solid;" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 90px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .td10 {" + Environment.NewLine;
                        _baBSMailFormat += "            border-bottom: #000000 1px solid;" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 50px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .td11 {" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        // td11 spans two columns over two rows, so its width is td3 94 + td13 321,
                        // which gives 415px.
                        _baBSMailFormat += "            width: 415px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // td12 at 106px is the label column of t1. It holds "FATURA ADEDİ" and the
                        // two-row "FATURA TUTARI" cells.
                        _baBSMailFormat += "        .td12 {" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 106px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // td13 at 321px appears only in the spacer rows of t1, under the BS and BA
                        // block labels.
                        _baBSMailFormat += "        .td13 {" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 321px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .td14 {" + Environment.NewLine;
                        _baBSMailFormat += "            border-bottom: #000000 1px solid;" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        // td14 covers td3 94 + td23 252, which gives 346px. td20 repeats that
                        // width without the rule.
                        _baBSMailFormat += "            width: 346px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // In the first row of t2, td15 and td16 sit after the two-column td14
                        // cell. Together they underline the warning row across 346 + 122 + 193 =
                        // 661px, the full table width.
                        _baBSMailFormat += "        .td15 {" + Environment.NewLine;
                        _baBSMailFormat += "            border-bottom: #000000 1px solid;" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 122px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .td16 {" + Environment.NewLine;
                        _baBSMailFormat += "            border-bottom: #000000 1px solid;" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 193px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .td17 {" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        // td17 spans three columns: 346 + 122 gives 468px.
                        _baBSMailFormat += "            width: 468px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // td18 at 193px is the last column of t2 and holds the right-half colons
                        // and empty cells.
                        _baBSMailFormat += "        .td18 {" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 193px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .td19 {" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        // td19 spans three columns: td23 252 + td21 122 + td18 193 gives 567px.
                        _baBSMailFormat += "            width: 567px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // td20 is the unruled 346px cell that spans two columns for the "Aşağıdaki
                        // kısmı mutabık değilseniz doldurunuz." instruction row.
                        _baBSMailFormat += "        .td20 {" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 346px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // td21 at 122px is the third column of t2 and holds the right-hand FATURA
                        // labels.
                        _baBSMailFormat += "        .td21 {" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 122px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .td22 {" + Environment.NewLine;
                        _baBSMailFormat += "            border-bottom: #000000 1px solid;" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        // td22 spans td21 122 + td18 193, which gives 315px.
                        _baBSMailFormat += "            width: 315px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // td23 at 252px is the second column of t2 and holds the left-half colons
                        // placed by p12.
                        _baBSMailFormat += "        .td23 {" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 252px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // td24 is used only in the last row of t2, together with td6, td15 and
                        // td16. That row draws one rule across 94 + 252 + 122 + 193 = 661px, under
                        // the reply fields.
                        _baBSMailFormat += "        .td24 {" + Environment.NewLine;
                        _baBSMailFormat += "            border-bottom: #000000 1px solid;" + Environment.NewLine;
                        _baBSMailFormat += "            padding: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            margin: 0px;" + Environment.NewLine;
                        _baBSMailFormat += "            width: 252px;" + Environment.NewLine;
                        _baBSMailFormat += "            vertical-align: bottom;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // Because the tr classes sit on td elements, each cell asks for its own
                        // height, and a row takes the height of its tallest cell. tr0 at 20px is
                        // used for the first rows of t0 and t2.
                        _baBSMailFormat += "        .tr0 {" + Environment.NewLine;
                        _baBSMailFormat += "            height: 20px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // tr1 at 17px is used for the "Konu" row of t0 and the instruction row of
                        // t2.
                        _baBSMailFormat += "        .tr1 {" + Environment.NewLine;
                        _baBSMailFormat += "            height: 17px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // tr2 at 25px is used for the heading row of t1 and the BA/BS label row of
                        // t2.
                        _baBSMailFormat += "        .tr2 {" + Environment.NewLine;
                        _baBSMailFormat += "            height: 25px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // tr3 at 7px is used for the rule row under the heading of t1, for the
                        // middle row of each BS and BA block, and for the closing rule row of t2.
                        _baBSMailFormat += "        .tr3 {" + Environment.NewLine;
                        _baBSMailFormat += "            height: 7px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // tr4 at 30px is used for the first row of each BS and BA block, the one
                        // that holds "FATURA ADEDİ".
                        _baBSMailFormat += "        .tr4 {" + Environment.NewLine;
                        _baBSMailFormat += "            height: 30px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // tr5 at 37px equals tr4 30px + tr3 7px. These are the two rows covered by
                        // the rowspan="2" td11 label cells.
                        _baBSMailFormat += "        .tr5 {" + Environment.NewLine;
                        _baBSMailFormat += "            height: 37px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // tr6 at 22px equals tr3 7px + tr7 15px. These are the two rows covered by
                        // the rowspan="2" FATURA TUTARI cells.
                        _baBSMailFormat += "        .tr6 {" + Environment.NewLine;
                        _baBSMailFormat += "            height: 22px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // tr7 at 15px is used for the spacer rows at the end of each BS and BA
                        // block, including the rule row that closes each block.
                        _baBSMailFormat += "        .tr7 {" + Environment.NewLine;
                        _baBSMailFormat += "            height: 15px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // tr8 at 26px is used for the t2 row that holds [Donem] and the heading
                        // sentence.
                        _baBSMailFormat += "        .tr8 {" + Environment.NewLine;
                        _baBSMailFormat += "            height: 26px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        // tr9 at 23px is used for the FATURA TUTARI row of t2, while the FATURA
                        // ADEDİ row above it uses the 22px of tr6.
                        _baBSMailFormat += "        .tr9 {" + Environment.NewLine;
                        _baBSMailFormat += "            height: 23px;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .t0 {" + Environment.NewLine;
                        // t0 is the addressee table. Its 402px width equals td0 90 + td1 312.
                        _baBSMailFormat += "            width: 402px;" + Environment.NewLine;
                        // The body style sets only margins, so each table class declares its own
                        // 12px font. The ft class on each paragraph then overrides it where set.
                        _baBSMailFormat += "            font: 12px \"Arial Unicode MS\" ;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .t1 {" + Environment.NewLine;
                        // t1 holds the amounts sent to the partner. Its 661px width is the sum of
                        // its six columns.
                        _baBSMailFormat += "            width: 661px;" + Environment.NewLine;
                        // The 8px top margin separates t1 from the request paragraph just above
                        // it.
                        _baBSMailFormat += "            margin-top: 8px;" + Environment.NewLine;
                        _baBSMailFormat += "            font: 12px \"Arial Unicode MS\" ;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "        .t2 {" + Environment.NewLine;
                        _baBSMailFormat += "            width: 661px;" + Environment.NewLine;
                        // t2 is the reply form. Its 70px top margin leaves room above it after the
                        // signature lines.
                        _baBSMailFormat += "            margin-top: 70px;" + Environment.NewLine;
                        _baBSMailFormat += "            font: 12px \"Arial Unicode MS\" ;" + Environment.NewLine;
                        _baBSMailFormat += "        }" + Environment.NewLine;
                        _baBSMailFormat += "    </style>" + Environment.NewLine;
                        _baBSMailFormat += "</head>" + Environment.NewLine;
                        // Unlike the head lines, no Environment.NewLine follows here or after the
                        // closing tags on lines 414 and 415. The body and closing tags therefore
                        // run together on one line.
                        _baBSMailFormat += "<body>";
                        // The whole body is one literal with no line breaks. Bracketed fields in
                        // it are [Unvan], [VergiDairesi], [VergiNumarasi], [Donem] (four times),
                        // [BSAdet], [BS], [BAAdet], [BA] and [SirketAdi] (twice). Table widths
                        // must add up to the widths declared in the CSS above. In table t1 the
                        // columns are td2 0 + td3 94 + td7 321 + td8 106 + td9 90 + td10 50, which
                        // gives 661px. In t2 they are td3 94 + td23 252 + td21 122 + td18 193,
                        // also 661px. Changing a column width means changing the matching td class
                        // and its table class together.
                        _baBSMailFormat += "    <div id=\"page_1\"> <div class=\"dclr\"></div> <div id=\"id1_1\"> <table class=\"t0\" cellspacing=\"0\" cellpadding=\"0\"> <tbody> <tr> <td class=\"tr0 td0\"><p class=\"p0 ft0\">Sayın</p></td> <td class=\"tr0 td1\"><p class=\"p0 ft0\">: [Unvan]</p></td> </tr> <tr> <td class=\"tr1 td0\"><p class=\"p0 ft0\">Konu</p></td> <td class=\"tr1 td1\"><p class=\"p0 ft1\"><span class=\"ft0\">: </span>BA,BS FORM MUTABAKATI</p></td> </tr> </tbody> </table> <p class=\"p1 ft0\">Vergi Dairesi Adı: [VergiDairesi]</p> <p class=\"p1 ft0\">Vergi Numarası : [VergiNumarasi]</p> <p class=\"p2 ft0\">Muhasebe Yetkilisinin Dikkatine;</p> <p class=\"p3 ft0\"> 350, 362, 381 ve 396 Seri Nolu Vergi Usul Kanunu Genel Tebliği hükümleri uyarınca vergilendirme dönemini takip eden ayın son günü mesai bitimine kadar Mal ve Hizmet Alımlarına Ait Bildirim (Form Ba) ile Mal ve Hizmet Satımlarına Ait Bildirim (Form Bs) formlarının bildirilmesi gerekmektedir. Bildirimlerinin süresi içerinde ve / veya doğru olarak bildirilmemesi durumunda ise; 213 Sayılı Vergi Usul Kanununun, 5904 sayılı yasanın 22 inci maddesi ile değişik Mükerrer 355 inci maddesi gereğince Özel Usulsüzlük Cezası kesileceği açıklanmıştır. </p> <p class=\"p4 ft0\"> Bu sebeple [Donem] dönemine ait tarafınızdan alış,satışlardan iade ve-veya satış,alışlardan iade tutarları KDV hariç olarak belirtilmiştir. Hesap hareketlerimizde mutabık olup olmadığımızı, </p> <p class=\"p1 ft0\">213 ve 6762 sayılı yasa hükümleri dahilinde aşağıdaki formu kaşe ve imza ile tatbik ederek tarafımıza bildirmenizi rica ederiz.</p> <table class=\"t1\" cellspacing=\"0\" cellpadding=\"0\"> <tbody> <tr> <td class=\"tr2 td2\"></td> <td class=\"tr2 td3\"><p class=\"p0 ft0\">[Donem]</p></td> <td colspan=\"3\" class=\"tr2 td4\"><p class=\"p5 ft2\">döneminde BA-BS formuna esas firmanız ile yapılan ALIM-SATIM fatura bilgileri aşağıdaki gibidir.</p></td> <td class=\"tr2 td5\"><p class=\"p0 ft3\">&nbsp;</p></td> </tr> <tr> <td class=\"tr3 td2\"></td> <td class=\"tr3 td6\"><p class=\"p0 ft4\">&nbsp;</p></td> <td class=\"tr3 td7\"><p class=\"p0 ft4\">&nbsp;</p></td> <td class=\"tr3 td8\"><p class=\"p0 ft4\">&nbsp;</p></td> <td class=\"tr3 td9\"><p class=\"p0 ft4\">&nbsp;</p></td> <td class=\"tr3 td10\"><p class=\"p0 ft4\">&nbsp;</p></td> </tr> <tr> <td class=\"tr4 td2\"></td> <td colspan=\"2\" rowspan=\"2\" class=\"tr5 td11\"><p class=\"p0 ft0\">BS Formu ( SATIŞ + ALIŞ İADE )</p></td> <td class=\"tr4 td12\"><p class=\"p0 ft0\">FATURA ADEDİ</p></td> <td class=\"tr4 td0\"><p class=\"p6 ft0\">:</p></td> <td class=\"tr4 td5\"><p class=\"p7 ft0\">[BSAdet]</p></td> </tr> <tr> <td class=\"tr3 td2\"></td> <td rowspan=\"2\" class=\"tr6 td12\"><p class=\"p0 ft0\">FATURA TUTARI</p></td> <td rowspan=\"2\" class=\"tr6 td0\"><p class=\"p6 ft0\">:</p></td> <td rowspan=\"2\" class=\"tr6 td5\"><p class=\"p7 ft2\">[BS]</p></td> </tr> <tr> <td class=\"tr7 td2\"></td> <td class=\"tr7 td3\"><p class=\"p0 ft5\">&nbsp;</p></td> <td class=\"tr7 td13\"><p class=\"p0 ft5\">&nbsp;</p></td> </tr> <tr> <td class=\"tr7 td2\"></td> <td class=\"tr7 td6\"><p class=\"p0 ft5\">&nbsp;</p></td> <td class=\"tr7 td7\"><p class=\"p0 ft5\">&nbsp;</p></td> <td class=\"tr7 td8\"><p class=\"p0 ft5\">&nbsp;</p></td> <td class=\"tr7 td9\"><p class=\"p0 ft5\">&nbsp;</p></td> <td class=\"tr7 td10\"><p class=\"p0 ft5\">&nbsp;</p></td> </tr> <tr> <td class=\"tr4 td2\"></td> <td colspan=\"2\" rowspan=\"2\" class=\"tr5 td11\"><p class=\"p0 ft0\">BA Formu ( ALIŞ + SATIŞ İADE )</p></td> <td class=\"tr4 td12\"><p class=\"p0 ft0\">FATURA ADEDİ</p></td> <td class=\"tr4 td0\"><p class=\"p6 ft0\">:</p></td> <td class=\"tr4 td5\"><p class=\"p7 ft0\">[BAAdet]</p></td> </tr> <tr> <td class=\"tr3 td2\"></td> <td rowspan=\"2\" class=\"tr6 td12\"><p class=\"p0 ft0\">FATURA TUTARI</p></td> <td rowspan=\"2\" class=\"tr6 td0\"><p class=\"p6 ft0\">:</p></td> <td rowspan=\"2\"  class=\"tr6 td5\"><p class=\"p7 ft2\">[BA]</p></td> </tr> <tr> <td class=\"tr7 td2\"></td> <td class=\"tr7 td3\"><p class=\"p0 ft5\">&nbsp;</p></td> <td class=\"tr7 td13\"><p class=\"p0 ft5\">&nbsp;</p></td> <td class=\"tr7 td5\"><p class=\"p0 ft5\">&nbsp;</p></td> </tr> <tr> <td class=\"tr7 td2\"></td> <td class=\"tr7 td6\"><p class=\"p0 ft5\">&nbsp;</p></td> <td class=\"tr7 td7\"><p class=\"p0 ft5\">&nbsp;</p></td> <td class=\"tr7 td8\"><p class=\"p0 ft5\">&nbsp;</p></td> <td class=\"tr7 td9\"><p class=\"p0 ft5\">&nbsp;</p></td> <td class=\"tr7 td10\"><p class=\"p0 ft5\">&nbsp;</p></td> </tr> </tbody> </table> <p class=\"p8 ft0\">Saygılarımızla,</p> <p class=\"p1 ft0\">[SirketAdi].</p> <table class=\"t2\" cellspacing=\"0\" cellpadding=\"0\"> <tbody> <tr> <td colspan=\"2\" class=\"tr0 td14\"><p class=\"p0 ft6\">Vergi Dairenizi ve Vergi Numaranızı kontrol etmenizi rica ederiz...</p></td> <td class=\"tr0 td15\"><p class=\"p9 ft7\">!</p></td> <td class=\"tr0 td16\"><p class=\"p0 ft3\">&nbsp;</p></td> </tr> <tr> <td colspan=\"3\" class=\"tr5 td17\"><p class=\"p0 ft0\">Sayın : [SirketAdi].</p></td> <td class=\"tr5 td18\"><p class=\"p0 ft3\">&nbsp;</p></td> </tr> <tr> <td class=\"tr8 td3\"><p class=\"p0 ft0\">[Donem]</p></td> <td colspan=\"3\" class=\"tr8 td19\"><p class=\"p10 ft2\">döneminde BA-BS formuna esas firmanız ile yapılan ALIM-SATIM fatura bilgileri aşağıdaki gibidir.</p></td> </tr> <tr> <td colspan=\"2\" class=\"tr1 td20\"><p class=\"p0 ft0\">Aşağıdaki kısmı mutabık değilseniz doldurunuz.</p></td> <td class=\"tr1 td21\"><p class=\"p0 ft3\">&nbsp;</p></td> <td class=\"tr1 td18\"><p class=\"p0 ft3\">&nbsp;</p></td> </tr> <tr> <td colspan=\"2\" class=\"tr2 td14\"><p class=\"p0 ft0\">BA (ALIŞ + SATIŞ İADE)</p></td> <td colspan=\"2\" class=\"tr2 td22\"><p class=\"p11 ft0\">BS (SATIŞ + ALIŞ İADE)</p></td> </tr> <tr> <td class=\"tr6 td3\"><p class=\"p0 ft0\">FATURA ADEDİ</p></td> <td class=\"tr6 td23\"><p class=\"p12 ft0\">:</p></td> <td class=\"tr6 td21\"><p class=\"p11 ft0\">FATURA ADEDİ</p></td> <td class=\"tr6 td18\"><p class=\"p13 ft0\">:</p></td> </tr> <tr> <td class=\"tr9 td3\"><p class=\"p0 ft0\">FATURA TUTARI</p></td> <td class=\"tr9 td23\"><p class=\"p12 ft0\">:</p></td> <td class=\"tr9 td21\"><p class=\"p11 ft0\">FATURA TUTARI</p></td> <td class=\"tr9 td18\"><p class=\"p13 ft0\">:</p></td> </tr> <tr> <td class=\"tr3 td6\"><p class=\"p0 ft4\">&nbsp;</p></td> <td class=\"tr3 td24\"><p class=\"p0 ft4\">&nbsp;</p></td> <td class=\"tr3 td15\"><p class=\"p0 ft4\">&nbsp;</p></td> <td class=\"tr3 td16\"><p class=\"p0 ft4\">&nbsp;</p></td> </tr> </tbody> </table> <p class=\"p14 ft0\">Yukarıda bildirdiğiniz; [Donem] dönemi <nobr>BA-BS</nobr> formuna esas fatura adet ve tutarı ile,</p> <p class=\"p1 ft8\">MUTABIKIZ.-MUTABIK DEĞİLİZ.</p> <p class=\"p15 ft0\">K A Ş E - İ M Z A</p> </div> <div id=\"id1_2\"> <p class=\"p1 ft0\">MUTABIK DEĞİLSENİZ CARİ HESAP EKSTRENİZİ DE GÖNDERMENİZİ RİCA EDERİZ.</p> </div> </div>";
                        // The closing tags follow the body literal directly, so the markup ends
                        // "...</div></div></body></html>" with no line break.
                        _baBSMailFormat += "</body>";
                        // Traced for the "&nbsp;" spacer cells: after this first build the return
                        // below decodes "&nbsp;" to the U+00A0 character. The saved copy holds
                        // "&amp;nbsp;", and after a later load one HtmlDecode turns that back into
                        // "&nbsp;". A reloaded template therefore carries the entity where the
                        // first read carried the character, and both render as a non-breaking
                        // space.
                        _baBSMailFormat += "</html>";
                        // The saved copy is HTML-encoded, while _baBSMailFormat keeps the
                        // unencoded text. For example, "<html>" is saved as "&lt;html&gt;" and
                        // HtmlDecode on line 420 turns it back into "<html>". Single quotes such
                        // as those in line 31 are encoded too, as "&#39;".
                        ParametreKaydet("BABSMailFormat", System.Net.WebUtility.HtmlEncode(_baBSMailFormat), true);

                    }
                }
                // Decoding happens on every read, not once at load time. The field therefore holds
                // whatever was loaded or set, and callers get the decoded form. Entities already
                // in the text, such as the "&nbsp;" cells of the default letter, are decoded by
                // this call as well.
                return System.Net.WebUtility.HtmlDecode(_baBSMailFormat);
            }
            // Any value is accepted without checks, including null. After null is assigned the
            // next read reloads, and if storage then returns null or empty, the default letter is
            // built and saved again. A raw template comes back through the getter with its tags
            // unchanged but its entities decoded, so "A &amp; B" is returned as "A & B".
            set
            {
                // The cache is updated before the save call. If that call throws, this instance
                // keeps serving the new value while storage keeps the old one.
                _baBSMailFormat = value;
                // The value is stored exactly as given, with no HtmlEncode. It is also cached as
                // given, so the next read returns HtmlDecode of it. A template that is passed in
                // already encoded comes back as plain HTML.
                ParametreKaydet("BABSMailFormat", value, true);
            }
        }
    }
}

/*
 * Holds the page settings as text for seven ISO 216 A sizes, A0 through A6, with seven constants
 * for each size. The window fills its settings view with the seven values of the size the user
 * picks, in this order: size, page margin, top, bottom, left, right and orientation.
 */
namespace TalreVel.Common
{
    /// <summary>
    /// PDF page settings for the ISO 216 A sizes: the sheet in millimetres, its margins, which grow
    /// with the sheet, and its orientation. PageMargin holds the four margins in one string.
    /// </summary>
    public static class CommonString
    {
        /// <summary>
        /// Sizes are written width x height with the short side first, which matches Portrait. Each
        /// A size is the one before it halved across its long side, so 841 x 1189 becomes 594 x
        /// 841.
        /// </summary>
        public const string c_ISOA0Size = "841 x 1189 mm";
        /// <summary>
        /// Each margin is the same on all four sides, and every value is a separate literal. If you
        /// change a margin, change the four-part string and the four single margins together, or
        /// they will disagree.
        /// </summary>
        public const string c_ISOA0PageMargin = "40mm 40mm 40mm 40mm";
        public const string c_ISOA0TopMargin = "40mm";
        public const string c_ISOA0BottomMargin = "40mm";
        public const string c_ISOA0LeftMargin = "40mm";
        public const string c_ISOA0RightMargin = "40mm";
        /// <summary>
        /// Orientation is Portrait for every size.
        /// </summary>
        public const string c_ISOA0Orientation = "Portrait";

        public const string c_ISOA1Size = "594 x 841 mm";
        public const string c_ISOA1PageMargin = "30mm 30mm 30mm 30mm";
        public const string c_ISOA1TopMargin = "30mm";
        public const string c_ISOA1BottomMargin = "30mm";
        public const string c_ISOA1LeftMargin = "30mm";
        public const string c_ISOA1RightMargin = "30mm";
        public const string c_ISOA1Orientation = "Portrait";

        public const string c_ISOA2Size = "420 x 594 mm";
        public const string c_ISOA2PageMargin = "25mm 25mm 25mm 25mm";
        public const string c_ISOA2TopMargin = "25mm";
        public const string c_ISOA2BottomMargin = "25mm";
        public const string c_ISOA2LeftMargin = "25mm";
        public const string c_ISOA2RightMargin = "25mm";
        public const string c_ISOA2Orientation = "Portrait";

        public const string c_ISOA3Size = "297 x 420 mm";
        public const string c_ISOA3PageMargin = "20mm 20mm 20mm 20mm";
        public const string c_ISOA3TopMargin = "20mm";
        public const string c_ISOA3BottomMargin = "20mm";
        public const string c_ISOA3LeftMargin = "20mm";
        public const string c_ISOA3RightMargin = "20mm";
        public const string c_ISOA3Orientation = "Portrait";

        /// <summary>
        /// The page size tests show A4 as the size the window displays when it opens.
        /// </summary>
        public const string c_ISOA4Size = "210 x 297 mm";
        public const string c_ISOA4PageMargin = "15mm 15mm 15mm 15mm";
        public const string c_ISOA4TopMargin = "15mm";
        public const string c_ISOA4BottomMargin = "15mm";
        public const string c_ISOA4LeftMargin = "15mm";
        public const string c_ISOA4RightMargin = "15mm";
        public const string c_ISOA4Orientation = "Portrait";

        /// <summary>
        /// Halving rounds down, so 297 / 2 = 148.5 gives 148 mm for the A5 width.
        /// </summary>
        public const string c_ISOA5Size = "148 x 210 mm";
        public const string c_ISOA5PageMargin = "12mm 12mm 12mm 12mm";
        public const string c_ISOA5TopMargin = "12mm";
        public const string c_ISOA5BottomMargin = "12mm";
        public const string c_ISOA5LeftMargin = "12mm";
        public const string c_ISOA5RightMargin = "12mm";
        public const string c_ISOA5Orientation = "Portrait";

        /// <summary>
        /// A6 is the last size. The page size list offers A0 to A6 in that order, so list index 6
        /// selects these values.
        /// </summary>
        public const string c_ISOA6Size = "105 x 148 mm";
        public const string c_ISOA6PageMargin = "10mm 10mm 10mm 10mm";
        public const string c_ISOA6TopMargin = "10mm";
        public const string c_ISOA6BottomMargin = "10mm";
        public const string c_ISOA6LeftMargin = "10mm";
        public const string c_ISOA6RightMargin = "10mm";
        public const string c_ISOA6Orientation = "Portrait";
    }
}

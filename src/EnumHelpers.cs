using System.Xml.Serialization;

namespace BrateTro
{
    public enum ShapeType
    {
        line,
        area,
        parallel,
        triangleD,
        triangleI
    }
    public enum LineStyle
    {
        solid,
        dotdot,
        dashdash,
        dashdot,
        dashdotdot,
        dotdashdash,
        ldashdot,
        ldashdash
    }
    public enum HLStyle
    {
        none,
        line,
        area
    }
    public enum HLType
    {
        position,
        date,
        both
    }

    public enum EndShapeType
    {
        none,
        diamond,
        square,
        circle,
        triangleUp,
        triangleDown,
        arrowHead
    }
    /// <summary>
    /// The first five values double as indexes into the paper size table and the control options,
    /// so their order must not change.
    /// </summary>
    public enum PaperSizes
    {
        // international sizes
        A0, A1, A2, A3, A4, // these need to use the correct indexes into the paper sizes (also used for the control options)
        // US and other paper sizes
        Legal, ANSIA, ANSIB, ANSIC, ANSID, ANSIE,
        /// <summary>
        /// Values of 100 or higher mean a user-settable size rather than a standard one.
        /// </summary>
        Custom = 100  //  100 or higher for a settable size
    }
    public enum GraphicLinkedTo
    {   // for X+Y
        page,
        datePos,
        task
    }
    public enum TextHorzAlign
    {   // for X
        start, //left
        mid,   // center
        end    // right
    }
    public enum TextVertAlign
    {   // for Y
        aboveLine,  // top
        onLine,     // center vertically
        belowLine   // below
    }
    public enum SourceDataType
    {
        fromScratch = 0,
        PrimaveraXER = 1,
        PrimaveraDB = 2,
        Safran = 3,
        MSProjectMPP = 4,
        AstaPowerProject = 5,
        /// <summary>
        /// The switch relies on these numeric values, so new sources go at the end and existing
        /// numbers stay fixed.
        /// </summary>
        PrimaveraWebService = 6 // note: the order is used for the switch, new items need to be added at the end
    }

    public enum TimeScaleUnits
    {
        days,
        weeks,
        months,
        quarters,
        years
    }
}

/*
 * Holds the oscilloscope settings as plain fields behind interface properties: capture size and
 * time, enable flags, ZoomFaktor and Einheit values, pen colors as byte arrays, and lists of
 * sample values per signal. getGraphicDescription turns the value lists into a twelve-slot
 * ArrayList of IGraphicDescription objects, with slot 5 holding a nested list for the eight
 * ILnEingang lists. setGraphicDescription reads the same slot layout back into lists, so the two
 * methods must stay in step. getArgbFromColor and getColorFromArgb convert between Color and a
 * four-byte A, R, G, B array. getScopeFunctionTo and setScopeFunctionTo copy only the enable
 * flags, CaptureTime and StartTravelProfile to and from a ScopeFunctionTo.
 */
using System.Collections.Generic;
using System.Collections;
using LanraRa.TO;
using LanraRa.Interface;
using System.Drawing;
using LanraRa.Graphic;

namespace LanraRa.Settings
{
    /// <summary>
    /// Die Klasse Kapselt alle Einstellungen des Oszilloskops in einem Objekt.
    /// </summary>
    public class ScopeFunctionSetting : IScopeFunctionSetting
    {
        /// <summary>
        /// Both are ushort, so each holds 0 to 65535, and the setters apply no range check; of the
        /// two, only captureTime is part of the ScopeFunctionTo copy.
        /// </summary>
        private ushort captureSize;
        private ushort captureTime;
        /// <summary>
        /// Twelve enable flags; together with captureTime and startTravelprofile they are exactly
        /// what getScopeFunctionTo and setScopeFunctionTo copy. They start false because the
        /// constructor sets nothing.
        /// </summary>
        private bool captureSPosEnabled;
        private bool captureIPosEnabled;
        private bool captureSCurrEnabled;
        private bool captureIVoltEnabled;
        private bool captureILnEnabled;
        private bool captureIAnalogEnabled;
        private bool captureIBusEnabled;
        private bool captureLTempEnabled;
        private bool captureLFollowEnabled;
        private bool capturePerformanceEnabled;
        private bool captureCoeffincientEnabled;
        private bool captureCurrentDrainEnabled;
        private bool startTravelprofile;
        /// <summary>
        /// One general ZoomFaktor plus ten per signal; IBus and ILn have none, and none of them is
        /// part of the ScopeFunctionTo copy.
        /// </summary>
        private int zoomFaktor;
        private int zoomFaktorSPos;
        private int zoomFaktorIPos;
        private int zoomFaktorSCurr;
        private int zoomFaktorIVolt;
        private int zoomFaktorIAnalog;
        private int zoomFaktorLTemp;
        private int zoomFaktorLFollow;
        private int zoomFaktorPerformance;
        private int zoomFaktorCoefficient;
        private int zoomFaktorCurrentDrain;
        /// <summary>
        /// One Einheit value for the capture time and eleven per signal (ILn has none); each is
        /// stored as given and starts at 0.0.
        /// </summary>
        private double einheitCaptureTimeFaktor;
        private double einheitSPos;
        private double einheitIPos;
        private double einheitSCurr;
        private double einheitIVolt;
        private double einheitIAnalog;
        private double einheitIBus;
        private double einheitLTemp;
        private double einheitLFollow;
        private double einheitPerformance;
        private double einheitCoefficient;
        private double einheitCurrentDrain;
        /// <summary>
        /// Pen colors for twelve signals, ILn included, all null until set; getColorFromArgb reads
        /// the first four bytes as A, R, G, B, so an array meant for it needs at least four bytes.
        /// </summary>
        private byte[] colorPenSPos;
        private byte[] colorPenIPos;
        private byte[] colorPenSCurr;
        private byte[] colorPenIVolt;
        private byte[] colorPenIAnalog;
        private byte[] colorPenILn;
        private byte[] colorPenIBus;
        private byte[] colorPenLTemp;
        private byte[] colorPenLFollow;
        private byte[] colorPenPerformance;
        private byte[] colorPenCoefficient;
        private byte[] colorPenCurrentDrain;




        /// <summary>
        /// Eleven single-signal lists plus the eight ILnEingang lists, nineteen in all, each null
        /// until assigned; they map to fixed slots in getGraphicDescription and
        /// setGraphicDescription, so adding a signal means changing both methods the same way.
        /// </summary>
        private List<double> graphicDescriptionIPos;
        private List<double> graphicDescriptionSPos;
        private List<double> graphicDescriptionSCurr;
        private List<double> graphicDescriptionIVolt;
        private List<double> graphicDescriptionIAnalog;
        private List<double> graphicDescriptionIBus;
        private List<double> graphicDescriptionLTemp;
        private List<double> graphicDescriptionLFollow;
        private List<double> graphicDescriptionPerformance;
        private List<double> graphicDescriptionCoefficient;
        private List<double> graphicDescriptionCurrentDrain;
        private List<double> graphicDescriptionILnEingang1;
        private List<double> graphicDescriptionILnEingang2;
        private List<double> graphicDescriptionILnEingang3;
        private List<double> graphicDescriptionILnEingang4;
        private List<double> graphicDescriptionILnEingang5;
        private List<double> graphicDescriptionILnEingang6;
        private List<double> graphicDescriptionILnEingang7;
        private List<double> graphicDescriptionILnEingang8;
        /// <summary>
        /// Leaves every field at its default: numbers 0, flags false, arrays and lists null. Code
        /// reading a ColorPen or GraphicDescription property right after construction must cope
        /// with null; getGraphicDescription does, because convertToGraphicDescription turns a null
        /// list into an empty description.
        /// </summary>
        public ScopeFunctionSetting()
        {

        }
        #region Interface Members
        /// <summary>
        /// The interface properties from here on store and return their field with no checks and no
        /// side effects.
        /// </summary>
        public ushort CaptureSize
        {
            get
            {
                return this.captureSize;
            }
            set
            {
                this.captureSize = value;
            }
        }

        public ushort CaptureTime
        {
            get
            {
                return this.captureTime;
            }
            set
            {
                this.captureTime = value;
            }
        }
        public bool CaptureSPosEnabled 
        {
            get
            {
                return this.captureSPosEnabled;
            }
            set
            {
                this.captureSPosEnabled = value;
            }
        }
        public bool CaptureIPosEnabled
        {
            get
            {
                return this.captureIPosEnabled;
            }
            set
            {
                this.captureIPosEnabled = value;
            }
        }
        public bool CaptureSCurrEnabled
        {
            get
            {
                return this.captureSCurrEnabled;
            }
            set
            {
                this.captureSCurrEnabled = value;
            }
        }
        public bool CaptureIVoltEnabled
        {
            get
            {
                return this.captureIVoltEnabled;
            }
            set
            {
                this.captureIVoltEnabled = value;
            }
        }
        /// <summary>
        /// A single flag covers ILn as a whole, while the value lists keep eight separate
        /// ILnEingang lists.
        /// </summary>
        public bool CaptureILnEnabled
        {
            get
            {
                return this.captureILnEnabled;
            }
            set
            {
                this.captureILnEnabled = value;
            }
        }
        public bool CaptureIAnalogEnabled
        {
            get
            {
                return this.captureIAnalogEnabled;
            }
            set
            {
                this.captureIAnalogEnabled = value;
            }
        }
        public bool CaptureIBusEnabled
        {
            get
            {
                return this.captureIBusEnabled;
            }
            set
            {
                this.captureIBusEnabled = value;
            }
        }
        public bool CaptureLTempEnabled
        {
            get
            {
                return this.captureLTempEnabled;
            }
            set
            {
                this.captureLTempEnabled = value;
            }
        }
        public bool CaptureLFollowEnabled
        {
            get
            {
                return this.captureLFollowEnabled;
            }
            set
            {
                this.captureLFollowEnabled = value;
            }
        }
        public bool CapturePerformanceEnabled
        {
            get
            {
                return this.capturePerformanceEnabled;
            }
            set
            {
                this.capturePerformanceEnabled = value;
            }
        }
        /// <summary>
        /// Backed by the field captureCoeffincientEnabled, spelled differently from the property.
        /// </summary>
        public bool CaptureCoefficientEnabled
        {
            get
            {
                return this.captureCoeffincientEnabled;
            }
            set
            {
                this.captureCoeffincientEnabled = value;
            }
        }
        public bool CaptureCurrentDrainEnabled
        {
            get
            {
                return this.captureCurrentDrainEnabled;
            }
            set
            {
                this.captureCurrentDrainEnabled = value;
            }
        }
        /// <summary>
        /// Not tied to any one signal, yet it travels with the enable flags in the ScopeFunctionTo
        /// copy.
        /// </summary>
        public bool StartTravelProfile
        {
            get
            {
                return startTravelprofile;
            }
            set
            {
                startTravelprofile = value;
            }
        }
        /// <summary>
        /// Builds a fresh list on each call. Each Insert uses an index equal to the current count,
        /// so it acts like Add, and the slots end up as 0 IPos, 1 SPos, 2 SCurr, 3 IVolt, 4
        /// IAnalog, 5 nested ILnEingang list, 6 IBus, 7 LTemp, 8 LFollow, 9 Performance, 10
        /// Coefficient, 11 CurrentDrain. IPos comes before SPos. No slot is ever null, since a null
        /// value list yields an empty GraphicDescription.
        /// </summary>
        public IList getGraphicDescription()
        {
            ArrayList graphics = new ArrayList();

            // Every slot gets a new GraphicDescription with the doubles copied out of the stored
            // list, so editing the result leaves the stored lists untouched.
            graphics.Insert(0, this.convertToGraphicDescription(GraphicDescriptionIPos));
            graphics.Insert(1, this.convertToGraphicDescription(GraphicDescriptionSPos));
            graphics.Insert(2, this.convertToGraphicDescription(GraphicDescriptionSCurr));
            graphics.Insert(3, this.convertToGraphicDescription(GraphicDescriptionIVolt));
            graphics.Insert(4, this.convertToGraphicDescription(GraphicDescriptionIAnalog));
           
            // Slot 5 is an IList<IGraphicDescription> rather than a single description;
            // setGraphicDescription casts it back to that type and reads entries 0 to 7 as
            // ILnEingang1 to ILnEingang8.
            IList<IGraphicDescription> graphicsILn = new List<IGraphicDescription>();
            graphicsILn.Add(this.convertToGraphicDescription(GraphicDescriptionILnEingang1));
            graphicsILn.Add(this.convertToGraphicDescription(GraphicDescriptionILnEingang2));
            graphicsILn.Add(this.convertToGraphicDescription(GraphicDescriptionILnEingang3));
            graphicsILn.Add(this.convertToGraphicDescription(GraphicDescriptionILnEingang4));
            graphicsILn.Add(this.convertToGraphicDescription(GraphicDescriptionILnEingang5));
            graphicsILn.Add(this.convertToGraphicDescription(GraphicDescriptionILnEingang6));
            graphicsILn.Add(this.convertToGraphicDescription(GraphicDescriptionILnEingang7));
            graphicsILn.Add(this.convertToGraphicDescription(GraphicDescriptionILnEingang8));
            graphics.Insert(5, graphicsILn);
 
            // From here each slot index is one past the signal's rank among the single-signal
            // entries, because slot 5 is taken by the ILn group.
            graphics.Insert(6, this.convertToGraphicDescription(GraphicDescriptionIBus));
            graphics.Insert(7, this.convertToGraphicDescription(GraphicDescriptionLTemp));
            graphics.Insert(8, this.convertToGraphicDescription(GraphicDescriptionLFollow));
            graphics.Insert(9, this.convertToGraphicDescription(GraphicDescriptionPerformance));
            graphics.Insert(10, this.convertToGraphicDescription(GraphicDescriptionCoefficient));
            graphics.Insert(11, this.convertToGraphicDescription(GraphicDescriptionCurrentDrain));

            return graphics;
        }
        /// <summary>
        /// Replaces each stored value list with the YValues of the matching slot in the layout
        /// getGraphicDescription produces; a null argument changes nothing. The list needs twelve
        /// slots and every slot other than 5 must hold an IGraphicDescription or null, else the
        /// indexer or the cast throws partway, after the earlier signals have already been
        /// replaced.
        /// </summary>
        public void setGraphicDescription(IList graphicDescriptionListe)
        {
            if (graphicDescriptionListe != null)
            {
                // convertToListe returns an empty list for a null slot, so a null entry sets that
                // signal to an empty list instead of leaving it unchanged.
                this.GraphicDescriptionIPos = this.convertToListe((IGraphicDescription)graphicDescriptionListe[0]);
                this.GraphicDescriptionSPos = this.convertToListe((IGraphicDescription)graphicDescriptionListe[1]);
                this.GraphicDescriptionSCurr = this.convertToListe((IGraphicDescription)graphicDescriptionListe[2]);
                this.GraphicDescriptionIVolt = this.convertToListe((IGraphicDescription)graphicDescriptionListe[3]);
                this.GraphicDescriptionIAnalog = this.convertToListe((IGraphicDescription)graphicDescriptionListe[4]);
                
                // Slot 5 is the only one whose null keeps the stored lists as they are; when
                // present it must be an IList<IGraphicDescription> with at least eight entries.
                if (graphicDescriptionListe[5] != null)
                {
                    IList<IGraphicDescription> graphicILn = (IList<IGraphicDescription>)graphicDescriptionListe[5];
                    this.GraphicDescriptionILnEingang1 = this.convertToListe(graphicILn[0]);
                    this.GraphicDescriptionILnEingang2 = this.convertToListe(graphicILn[1]);
                    this.GraphicDescriptionILnEingang3 = this.convertToListe(graphicILn[2]);
                    this.GraphicDescriptionILnEingang4 = this.convertToListe(graphicILn[3]);
                    this.GraphicDescriptionILnEingang5 = this.convertToListe(graphicILn[4]);
                    this.GraphicDescriptionILnEingang6 = this.convertToListe(graphicILn[5]);
                    this.GraphicDescriptionILnEingang7 = this.convertToListe(graphicILn[6]);
                    this.GraphicDescriptionILnEingang8 = this.convertToListe(graphicILn[7]);
                }

                // Example: feeding back the result of getGraphicDescription for a setting whose
                // IBus list is null stores an empty IBus list, because the round trip turns null
                // into empty.
                this.GraphicDescriptionIBus = this.convertToListe((IGraphicDescription)graphicDescriptionListe[6]);
                this.GraphicDescriptionLTemp = this.convertToListe((IGraphicDescription)graphicDescriptionListe[7]);
                this.GraphicDescriptionLFollow = this.convertToListe((IGraphicDescription)graphicDescriptionListe[8]);
                this.GraphicDescriptionPerformance = this.convertToListe((IGraphicDescription)graphicDescriptionListe[9]);
                this.GraphicDescriptionCoefficient = this.convertToListe((IGraphicDescription)graphicDescriptionListe[10]);
                this.GraphicDescriptionCurrentDrain = this.convertToListe((IGraphicDescription)graphicDescriptionListe[11]);
                
               

     
            }
        }
        /// <summary>
        /// ZoomFaktor and Einheit properties accept any value, including 0 and negatives; nothing
        /// in this class reads them.
        /// </summary>
        public int ZoomFaktor
        {
            get
            {
                return this.zoomFaktor;
            }
            set
            {
                this.zoomFaktor = value;
            }
        }
        public int ZoomFaktorSPos
        {
            get
            {
                return this.zoomFaktorSPos;
            }
            set
            {
                this.zoomFaktorSPos = value;
            }
        }
        public int ZoomFaktorIPos
        {
            get
            {
                return this.zoomFaktorIPos;
            }
            set
            {
                this.zoomFaktorIPos = value;
            }
        }
        public int ZoomFaktorSCurr
        {
            get
            {
                return this.zoomFaktorSCurr;
            }
            set
            {
                this.zoomFaktorSCurr = value;
            }
        }
        public int ZoomFaktorIVolt
        {
            get
            {
                return this.zoomFaktorIVolt;
            }
            set
            {
                this.zoomFaktorIVolt = value;
            }
        }
        public int ZoomFaktorIAnalog
        {
            get
            {
                return this.zoomFaktorIAnalog;
            }
            set
            {
                this.zoomFaktorIAnalog = value;
            }
        }
        public int ZoomFaktorLTemp
        {
            get
            {
                return this.zoomFaktorLTemp;
            }
            set
            {
                this.zoomFaktorLTemp = value;
            }
        }
        public int ZoomFaktorLFollow
        {
            get
            {
                return this.zoomFaktorLFollow;
            }
            set
            {
                this.zoomFaktorLFollow = value;
            }
        }
        public int ZoomFaktorPerformance
        {
            get
            {
                return this.zoomFaktorPerformance;
            }
            set
            {
                this.zoomFaktorPerformance = value;
            }
        }
        public int ZoomFaktorCoefficient
        {
            get
            {
                return this.zoomFaktorCoefficient;
            }
            set
            {
                this.zoomFaktorCoefficient = value;
            }
        }
        public int ZoomFaktorCurrentDrain
        {
            get
            {
                return this.zoomFaktorCurrentDrain;
            }
            set
            {
                this.zoomFaktorCurrentDrain = value;
            }
        }
        /// <summary>
        /// Like the per-signal Einheit values, this starts at 0.0 until set.
        /// </summary>
        public double EinheitCaptureTimeFaktor
        {
            get
            {
                return this.einheitCaptureTimeFaktor;
            }
            set
            {
                this.einheitCaptureTimeFaktor = value;
            }
        }
        public double EinheitSPos
        {
            get
            {
                return this.einheitSPos;
            }
            set
            {
                this.einheitSPos = value;
            }
        }
        public double EinheitIPos
        {
            get
            {
                return this.einheitIPos;
            }
            set
            {
                this.einheitIPos = value;
            }
        }
        public double EinheitSCurr
        {
            get
            {
                return this.einheitSCurr;
            }
            set
            {
                this.einheitSCurr = value;
            }
        }
        public double EinheitIVolt
        {
            get
            {
                return this.einheitIVolt;
            }
            set
            {
                this.einheitIVolt = value;
            }
        }
        public double EinheitIAnalog
        {
            get
            {
                return this.einheitIAnalog;
            }
            set
            {
                this.einheitIAnalog = value;
            }
        }
        public double EinheitIBus
        {
            get
            {
                return this.einheitIBus;
            }
            set
            {
                this.einheitIBus = value;
            }
        }
        public double EinheitLTemp
        {
            get
            {
                return this.einheitLTemp;
            }
            set
            {
                this.einheitLTemp = value;
            }
        }
        public double EinheitLFollow
        {
            get
            {
                return this.einheitLFollow;
            }
            set
            {
                this.einheitLFollow = value;
            }
        }
        public double EinheitPerformance
        {
            get
            {
                return this.einheitPerformance;
            }
            set
            {
                this.einheitPerformance = value;
            }
        }
        public double EinheitCoefficient
        {
            get
            {
                return this.einheitCoefficient;
            }
            set
            {
                this.einheitCoefficient = value;
            }
        }
        public double EinheitCurrentDrain
        {
            get
            {
                return this.einheitCurrentDrain;
            }
            set
            {
                this.einheitCurrentDrain = value;
            }
        }
        /// <summary>
        /// The setter keeps the caller's array reference and the getter hands out that same array,
        /// so changing its bytes later changes the stored pen color too.
        /// </summary>
        public byte[] ColorPenSPos
        {
            get
            {
                return colorPenSPos;
            }
            set
            {
                colorPenSPos = value;
            }
        }
        public byte[] ColorPenIPos
        {
            get
            {
                return colorPenIPos;
            }
            set
            {
                colorPenIPos = value;
            }
        }
        public byte[] ColorPenSCurr
        {
            get
            {
                return colorPenSCurr;
            }
            set
            {
                colorPenSCurr = value;
            }
        }
        public byte[] ColorPenIVolt
        {
            get
            {
                return colorPenIVolt;
            }
            set
            {
                colorPenIVolt = value;
            }
        }
        public byte[] ColorPenIAnalog
        {
            get
            {
                return colorPenIAnalog;
            }
            set
            {
                colorPenIAnalog = value;
            }
        }
        /// <summary>
        /// One pen color serves all eight ILnEingang lists.
        /// </summary>
        public byte[] ColorPenILn
        {
            get
            {
                return colorPenILn;
            }
            set
            {
                colorPenILn = value;
            }
        }
        public byte[] ColorPenIBus
        {
            get
            {
                return colorPenIBus;
            }
            set
            {
                colorPenIBus = value;
            }
        }
        public byte[] ColorPenLTemp
        {
            get
            {
                return colorPenLTemp;
            }
            set
            {
                colorPenLTemp = value;
            }
        }
        public byte[] ColorPenLFollow
        {
            get
            {
                return colorPenLFollow;
            }
            set
            {
                colorPenLFollow = value;
            }
        }
        public byte[] ColorPenPerformance
        {
            get
            {
                return colorPenPerformance;
            }
            set
            {
                colorPenPerformance = value;
            }
        }
        public byte[] ColorPenCoefficient
        {
            get
            {
                return colorPenCoefficient;
            }
            set
            {
                colorPenCoefficient = value;
            }
        }

        public byte[] ColorPenCurrentDrain
        {
            get
            {
                return colorPenCurrentDrain;
            }
            set
            {
                colorPenCurrentDrain = value;
            }
        }
        /// <summary>
        /// Lists are also kept by reference; this one fills slot 0 of getGraphicDescription.
        /// </summary>
        public List<double> GraphicDescriptionIPos
        {
            get
            {
                return graphicDescriptionIPos;
            }
            set
            {
                graphicDescriptionIPos = value;
            }
        }
        public List<double> GraphicDescriptionSPos
        {
            get
            {
                return graphicDescriptionSPos;
            }
            set
            {
                graphicDescriptionSPos = value;
            }
        }
        public List<double> GraphicDescriptionSCurr
        {
            get
            {
                return graphicDescriptionSCurr;
            }
            set
            {
                graphicDescriptionSCurr = value;
            }
        }
        public List<double> GraphicDescriptionIVolt
        {
            get
            {
                return graphicDescriptionIVolt;
            }
            set
            {
                graphicDescriptionIVolt = value;
            }
        }
        public List<double> GraphicDescriptionIAnalog
        {
            get
            {
                return graphicDescriptionIAnalog;
            }
            set
            {
                graphicDescriptionIAnalog = value;
            }
        }
        /// <summary>
        /// Slot 6 in getGraphicDescription, directly after the nested ILn group.
        /// </summary>
        public List<double> GraphicDescriptionIBus
        {
            get
            {
                return graphicDescriptionIBus;
            }
            set
            {
                graphicDescriptionIBus = value;
            }
        }
        public List<double> GraphicDescriptionLTemp
        {
            get
            {
                return graphicDescriptionLTemp;
            }
            set
            {
                graphicDescriptionLTemp = value;
            }
        }
        public List<double> GraphicDescriptionLFollow
        {
            get
            {
                return graphicDescriptionLFollow;
            }
            set
            {
                graphicDescriptionLFollow = value;
            }
        }
        public List<double> GraphicDescriptionPerformance
        {
            get
            {
                return graphicDescriptionPerformance;
            }
            set
            {
                graphicDescriptionPerformance = value;
            }
        }
        public List<double> GraphicDescriptionCoefficient
        {
            get
            {
                return graphicDescriptionCoefficient;
            }
            set
            {
                graphicDescriptionCoefficient = value;
            }
        }
        /// <summary>
        /// Slot 11, the last one that setGraphicDescription reads.
        /// </summary>
        public List<double> GraphicDescriptionCurrentDrain
        {
            get
            {
                return graphicDescriptionCurrentDrain;
            }
            set
            {
                graphicDescriptionCurrentDrain = value;
            }
        }
        /// <summary>
        /// The eight ILnEingang lists are entries 0 to 7 of the nested list in slot 5, and their
        /// order must match in both conversion methods.
        /// </summary>
        public List<double> GraphicDescriptionILnEingang1
        {
            get
            {
                return graphicDescriptionILnEingang1;
            }
            set
            {
                graphicDescriptionILnEingang1 = value;
            }
        }
        public List<double> GraphicDescriptionILnEingang2
        {
            get
            {
                return graphicDescriptionILnEingang2;
            }
            set
            {
                graphicDescriptionILnEingang2 = value;
            }
        }
        public List<double> GraphicDescriptionILnEingang3
        {
            get
            {
                return graphicDescriptionILnEingang3;
            }
            set
            {
                graphicDescriptionILnEingang3 = value;
            }
        }
        public List<double> GraphicDescriptionILnEingang4
        {
            get
            {
                return graphicDescriptionILnEingang4;
            }
            set
            {
                graphicDescriptionILnEingang4 = value;
            }
        }
        public List<double> GraphicDescriptionILnEingang5
        {
            get
            {
                return graphicDescriptionILnEingang5;
            }
            set
            {
                graphicDescriptionILnEingang5 = value;
            }
        }
        public List<double> GraphicDescriptionILnEingang6
        {
            get
            {
                return graphicDescriptionILnEingang6;
            }
            set
            {
                graphicDescriptionILnEingang6 = value;
            }
        }
        public List<double> GraphicDescriptionILnEingang7
        {
            get
            {
                return graphicDescriptionILnEingang7;
            }
            set
            {
                graphicDescriptionILnEingang7 = value;
            }
        }
        public List<double> GraphicDescriptionILnEingang8
        {
            get
            {
                return graphicDescriptionILnEingang8;
            }
            set
            {
                graphicDescriptionILnEingang8 = value;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Copies a description's YValues into a new list in order; a null description gives an
        /// empty list, never null. XValues, axis infos and title are dropped, so only the y values
        /// survive a round trip through getGraphicDescription and setGraphicDescription.
        /// </summary>
        private List<double> convertToListe(IGraphicDescription graphicDescription)
        {
            List<double> outList = new List<double>();
            if (graphicDescription != null)
            {
                // A non-null description must expose a non-null YValues list, since its Count is
                // read here.
                for (int i = 0; i < graphicDescription.YValues.Count; i++)
                {
                    outList.Add(graphicDescription.YValues[i]); 
                }

            }
            return outList;
        }

        /// <summary>
        /// Builds a GraphicDescription whose x values are the sample indices and whose y values are
        /// the list entries; a null or empty list gives a description with nothing added. Example
        /// with [5.0, 7.0, 9.0]: XValues [0, 1, 2], YValues [5, 7, 9], XAxisInfos (1, 7) and (2, 9)
        /// with empty text, and three YAxisInfos entries, all with x 0 and y 5, the first labelled
        /// "0".
        /// </summary>
        private IGraphicDescription convertToGraphicDescription(List<double> liste)
        {
            GraphicDescription outGraphic;
            outGraphic = new GraphicDescription();
            if (liste != null)
            {
                if (liste.Count > 0)
                {
                    int anzahlDatenWerte = liste.Count;
                    // The first sample is added before the loop and gets the only labelled
                    // YAxisInfos entry and no XAxisInfos entry, so for a non-empty list XAxisInfos
                    // has one entry fewer than XValues.
                    outGraphic.YAxisInfos.Add(new GraphicInfo(0, liste[0], "0"));
                    outGraphic.XValues.Add(0);
                    outGraphic.YValues.Add(liste[0]);
                    for (int i = 1; i < anzahlDatenWerte; i++)
                    {
                        // Runs only when the list has at least two entries, so with a single entry
                        // Title keeps whatever GraphicDescription starts with.
                        outGraphic.Title = "";
                        outGraphic.XAxisInfos.Add(new GraphicInfo(i, liste[i], ""));
                        outGraphic.YAxisInfos.Add(new GraphicInfo(0, liste[0], ""));
                        outGraphic.XValues.Add(i);
                        outGraphic.YValues.Add(liste[i]);
                    }
                }
            }
            return outGraphic;
        }
        /// <summary>
        /// Packs the color as four bytes in the order A, R, G, B; for example A 255, R 0, G 128, B
        /// 64 gives [255, 0, 128, 64].
        /// </summary>
        public byte[] getArgbFromColor(Color color)
        {
            byte[] colorRGBA = new byte[4];
            
            // Alpha goes first to match the argument order of Color.FromArgb(alpha, red, green,
            // blue) in getColorFromArgb, so the two methods reverse each other.
            colorRGBA[0] = color.A;
            colorRGBA[1] = color.R;
            colorRGBA[2] = color.G;
            colorRGBA[3] = color.B;

            return colorRGBA;
        }
        /// <summary>
        /// Passes bytes 0 to 3 to Color.FromArgb as alpha, red, green, blue and ignores any further
        /// bytes; with fewer than four bytes it returns the default Color, which equals
        /// Color.Empty. A named color sent through both methods comes back as an unnamed color with
        /// the same ARGB values.
        /// </summary>
        public Color getColorFromArgb(byte[] argb)
        {
            Color colorOut;
            colorOut = new Color();
            if (argb.Length >= 4)
            {
                colorOut = Color.FromArgb(argb[0], argb[1], argb[2], argb[3]);
            }
            return colorOut;
        }

        //diese Methode  gibt die im Globalen Wert stehenden Wert für die Aktivierung der einzelnen Diagramme
        //als ein TO
        public ScopeFunctionTo getScopeFunctionTo()
        {
            // Each call builds a new object holding twelve enable flags, CaptureTime and
            // StartTravelProfile; CaptureSize, ZoomFaktor and Einheit values, pen colors and value
            // lists are left out.
            ScopeFunctionTo scopeFunctionTo = new ScopeFunctionTo();
            scopeFunctionTo.CaptureIAnalogEnabled = this.CaptureIAnalogEnabled;
            scopeFunctionTo.CaptureIBusEnabled = this.CaptureIBusEnabled;
            scopeFunctionTo.CaptureILnEnabled = this.CaptureILnEnabled;
            scopeFunctionTo.CaptureIPosEnabled = this.CaptureIPosEnabled;
            scopeFunctionTo.CaptureIVoltEnabled = this.CaptureIVoltEnabled;
            scopeFunctionTo.CaptureLFollowEnabled = this.CaptureLFollowEnabled;
            scopeFunctionTo.CaptureLTempEnabled = this.CaptureLTempEnabled;
            scopeFunctionTo.CaptureSCurrEnabled = this.CaptureSCurrEnabled;
            scopeFunctionTo.CaptureSPosEnabled = this.CaptureSPosEnabled;
            scopeFunctionTo.CapturePerformanceEnabled = this.CapturePerformanceEnabled;
            scopeFunctionTo.CaptureCoefficientEnabled = this.CaptureCoefficientEnabled;
            scopeFunctionTo.CaptureCurrentDrainEnabled = this.CaptureCurrentDrainEnabled;
            scopeFunctionTo.CaptureTime = this.CaptureTime;
            scopeFunctionTo.StartTravelProfile = this.StartTravelProfile;
            return scopeFunctionTo;
        }

        //diese Methode setzt die im Globalen Wert stehenden Wert wieder auf den aus dem Objekt stehenden Wert
        public void setScopeFunctionTo(ScopeFunctionTo scopeFunctionTo)
        {
            // Writes back exactly the fourteen values getScopeFunctionTo copies, overwriting the
            // current ones; the argument must not be null, since its first property read would
            // throw.
            this.CaptureIAnalogEnabled = scopeFunctionTo.CaptureIAnalogEnabled;
            this.CaptureIBusEnabled = scopeFunctionTo.CaptureIBusEnabled;
            this.CaptureILnEnabled = scopeFunctionTo.CaptureILnEnabled;
            this.CaptureIPosEnabled = scopeFunctionTo.CaptureIPosEnabled;
            this.CaptureIVoltEnabled = scopeFunctionTo.CaptureIVoltEnabled;
            this.CaptureLFollowEnabled = scopeFunctionTo.CaptureLFollowEnabled;
            this.CaptureLTempEnabled = scopeFunctionTo.CaptureLTempEnabled;
            this.CaptureSCurrEnabled = scopeFunctionTo.CaptureSCurrEnabled;
            this.CaptureSPosEnabled = scopeFunctionTo.CaptureSPosEnabled;
            this.CapturePerformanceEnabled = scopeFunctionTo.CapturePerformanceEnabled;
            this.CaptureCoefficientEnabled = scopeFunctionTo.CaptureCoefficientEnabled;
            this.CaptureCurrentDrainEnabled = scopeFunctionTo.CaptureCurrentDrainEnabled;
            this.CaptureTime = scopeFunctionTo.CaptureTime;
            this.StartTravelProfile = scopeFunctionTo.StartTravelProfile;
        }
        #endregion
    }

}

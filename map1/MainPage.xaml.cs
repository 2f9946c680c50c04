/*
 * Runs a map-based search for data series and downloads their values, all from one page. The
 * constructor starts three independent downloads of static XML. Their handlers fill the keyword
 * list and tree, the web-service checklist with its parallel ID list, and three shaded state
 * polygons plus the region combo boxes. The user sets a rectangle (by dragging on mapDG or typing
 * corners), one keyword, dates and services; btnRunSearch_Click packs these into a SearchCriteria,
 * bw_DoWork sends the catalog query, and ReadCallback turns the reply into SeriesDataCart grid
 * rows and pushpins in the "pinsSeriesFound" layer. Rows chosen by pin or in the grid go to
 * bwdownload_DoWork, which requests each series, and ReadCback parses each reply into readresultDG
 * and readresultDGIndex for the tables, CSV export and chart. Network callbacks run off the UI
 * thread, so they reach controls and bound collections only through Dispatcher.BeginInvoke.
 */
namespace map1 {
    using System;
    using System.Net;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Shapes;
    using System.Windows.Controls.Primitives;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Collections;
    using System.Xml.Linq;
    using System.IO;
    using System.Windows.Browser;
    using System.Text;
    using System.Net.Browser;
    using System.Globalization;
    using System.Xml;
    using System.Xml.Serialization;
    using Microsoft.Maps.MapControl;
    using System.Text.RegularExpressions;
    using System.Windows.Threading;
    using System.Reflection;
    using System.Windows.Data;
    using System.ComponentModel;
    using System.Windows.Controls.DataVisualization.Charting;

    public partial class MainPage : UserControl {

        /// <summary>
        /// Wait popup created anew by each btnRunSearch_Click before bw starts; ReadCallback closes
        /// it on success and on error, so it must be assigned before any catalog reply can arrive.
        /// </summary>
        Popup popDG;
        /// <summary>
        /// Progress window opened by btnDownload_Click; ReadCback closes whichever window this
        /// field holds when a reply is handled, so a later click replaces the one that gets closed.
        /// </summary>
        childwindowTrial cwT;
        /// <summary>
        /// Worker for the catalog search. Its DoWork only builds the URL and starts an asynchronous
        /// request, so RunWorkerCompleted does not wait for the reply; results come back through
        /// ReadCallback.
        /// </summary>
        BackgroundWorker bw = new BackgroundWorker();
        /// <summary>
        /// Worker for series downloads; it receives a list of selected grid rows copied on the UI
        /// thread and starts one request per row.
        /// </summary>
        BackgroundWorker bwdownload = new BackgroundWorker();
        /// <summary>
        /// Click counters keyed by event name, filled by ShowEvent; mapDG_MouseClick reads its own
        /// entry to cycle the map mode.
        /// </summary>
        Dictionary<string, int> eventCount = new Dictionary<string, int>();
        /// <summary>
        /// ShowEvent adds an entry here and to eventCount together, so a name present in one
        /// dictionary is present in the other.
        /// </summary>
        Dictionary<string, TextBlock> eventBlocks = new Dictionary<string, TextBlock>();

        /// <summary>
        /// Value rows from download replies. The shown code only adds to it, so rows from
        /// successive downloads build up; it backs datagridMainTable, the CSV export and the chart
        /// filter.
        /// </summary>
        ObservableCollection<readResult> readresultDG = new ObservableCollection<readResult>();
        /// <summary>
        /// One index entry per download reply (site, network, variable), bound to both the index
        /// table and the grid the chart is picked from.
        /// </summary>
        ObservableCollection<readresultIndex> readresultDGIndex = new ObservableCollection<readresultIndex>();
        /// <summary>
        /// Rows of the progress window's grid; bwdownload_DoWork clears and refills it through the
        /// Dispatcher because the grid is bound to it.
        /// </summary>
        ObservableCollection<getTargetSeries> getTargetSeriesDG = new ObservableCollection<getTargetSeries>();

        /// <summary>
        /// Constructor for MainPage.
        /// Instantiate needed classes and set event handlers.
        /// </summary>
        public MainPage() {
            // Required to initialize variables
            InitializeComponent();
            /// get all keywords, only master keywords. 

            Uri getKeyWords = new Uri("getOntologyTree.xml", UriKind.Relative);
            // The three downloads are independent, and their completion handlers may run in any
            // order, each filling only its own controls. The URIs are relative, so they resolve
            // against the application's own location.
            WebClient clientDG = new WebClient();
            // The handler is attached before DownloadStringAsync is called, so the completion
            // cannot be missed.
            clientDG.DownloadStringCompleted += new DownloadStringCompletedEventHandler(clientDG_DownloadStringCompleted);
            clientDG.DownloadStringAsync(getKeyWords);

            // get webservices
            Uri getAllWebservices = new Uri("WebServices.xml", UriKind.Relative);
            WebClient clientADG = new WebClient();
            clientADG.DownloadStringCompleted += new DownloadStringCompletedEventHandler(clientADG_DownloadStringCompleted);
            clientADG.DownloadStringAsync(getAllWebservices);

            // get US states Coordinates
            Uri getStatsCoordinates = new Uri("us_states_coordinates.xml", UriKind.Relative);
            // Besides the polygons, this handler fills the watershed and admin combo boxes, so
            // those stay empty until the states file has been handled.
            WebClient clientStates = new WebClient();
            clientStates.DownloadStringCompleted += new DownloadStringCompletedEventHandler(clientStates_DownloadStringCompleted);
            clientStates.DownloadStringAsync(getStatsCoordinates);

            // waitForm receives this worker in btnRunSearch_Click. bw_ProgressChanged is empty,
            // and bw_DoWork never checks for cancellation.
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);


            // The completed and progress handlers for this worker are empty; downloaded data
            // reaches the page only through ReadCback.
            bwdownload.WorkerReportsProgress = true;
            bwdownload.WorkerSupportsCancellation = true;
            bwdownload.DoWork += new DoWorkEventHandler(bwdownload_DoWork);
            bwdownload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwdownload_RunWorkerCompleted);
            bwdownload.ProgressChanged += new ProgressChangedEventHandler(bwdownload_ProgressChanged);

        }

        /// <summary>
        /// Parses the state boundary file into point lists for three states, then adds one
        /// translucent polygon per state and fills the area and region combo boxes. The polygons
        /// and combo items are added after the error check, so on a failed download the polygons
        /// are added with no points and the combo boxes are still filled.
        /// </summary>
        private void clientStates_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e) {
            // The collections and placeholders are created before the error check so the polygon
            // code below always has non-null lists to assign.
            LocationCollection loc_idaho = new LocationCollection();
            Location location_ida = new Location();
            LocationCollection loc_newmexico = new LocationCollection();
            Location location_new = new Location();
            LocationCollection loc_nevada = new LocationCollection();
            Location location_neva = new Location();
            if (e.Error == null) {
                StringReader results = new StringReader(e.Result);
                XmlReader rr = XmlReader.Create(results);
                rr.MoveToContent();
                // State variable declarations
                Boolean idaho;
                Boolean newmexico;
                Boolean nevada;
                idaho = false;
                newmexico = false;
                nevada = false;

                while (rr.Read()) {
                    // Every state element resets the flags from its first attribute. A state other
                    // than the three, e.g. one whose first attribute is "Utah", sets all three to
                    // false, so its points are skipped.
                    if (rr.NodeType == XmlNodeType.Element && rr.Name == "state") {
                        // Only the first attribute is compared. A state element with no attributes
                        // leaves the flags as the previous state set them, so its points go to
                        // that earlier state.
                        if (rr.MoveToFirstAttribute()) {
                            // After MoveToFirstAttribute the reader sits on an attribute node, so
                            // the point checks below do not match in this same pass; the next Read
                            // continues with the following node.
                            if (rr.Value.ToString() == "Idaho") {
                                idaho = true;
                            } else {
                                idaho = false;
                            }
                            if (rr.Value.ToString() == "New Mexico") {
                                newmexico = true;
                            } else {
                                newmexico = false;
                            }
                            if (rr.Value.ToString() == "Nevada") {
                                nevada = true;
                            } else {
                                nevada = false;
                            }
                        }

                    }

                    // A point's first attribute is taken as latitude and its second as longitude,
                    // by position and not by name. Invariant culture means a decimal point is
                    // expected whatever the user's locale, e.g. attributes "44.5" then "-114.2"
                    // give Location(44.5, -114.2).
                    if ((rr.NodeType == XmlNodeType.Element && rr.Name == "point") && (idaho == true)) {
                        // idaho
                        rr.MoveToFirstAttribute();
                        string attvalue_latIda = rr.Value;
                        rr.MoveToNextAttribute();
                        string attvalue_lonIda = rr.Value;
                        location_ida = new Location();
                        // A point with fewer than two attributes, or with text that is not a
                        // number, makes this conversion throw.
                        location_ida.Latitude = Convert.ToDouble(attvalue_latIda, CultureInfo.InvariantCulture);
                        location_ida.Longitude = Convert.ToDouble(attvalue_lonIda, CultureInfo.InvariantCulture);
                        loc_idaho.Add(location_ida);
                    }
                    if ((rr.NodeType == XmlNodeType.Element && rr.Name == "point") && (newmexico == true)) {
                        // new mexico
                        rr.MoveToFirstAttribute();
                        string attvalue_latNM = rr.Value;
                        rr.MoveToNextAttribute();
                        string attvalue_lonNM = rr.Value;
                        location_new = new Location();
                        location_new.Latitude = Convert.ToDouble(attvalue_latNM, CultureInfo.InvariantCulture);
                        location_new.Longitude = Convert.ToDouble(attvalue_lonNM, CultureInfo.InvariantCulture);
                        loc_newmexico.Add(location_new);
                    }
                    if ((rr.NodeType == XmlNodeType.Element && rr.Name == "point") && (nevada == true)) {
                        // nevada
                        rr.MoveToFirstAttribute();
                        string attvalue_latNV = rr.Value;
                        rr.MoveToNextAttribute();
                        string attvalue_lonNV = rr.Value;
                        location_neva = new Location();
                        location_neva.Latitude = Convert.ToDouble(attvalue_latNV, CultureInfo.InvariantCulture);
                        location_neva.Longitude = Convert.ToDouble(attvalue_lonNV, CultureInfo.InvariantCulture);
                        loc_nevada.Add(location_neva);
                    }
                }
            }

            // The three polygons share the same styling and differ only in points and name ("ID",
            // "NM", "NV"). mapDG_MouseDragBox and btnManual_Click clear mapDG.Children, which
            // removes these polygons along with everything else.
            MapPolygon statePoly_Ida = new MapPolygon();
            statePoly_Ida.Fill = new SolidColorBrush(Colors.Red);
            statePoly_Ida.Stroke = new SolidColorBrush(Colors.Yellow);
            statePoly_Ida.StrokeThickness = 0.5;
            statePoly_Ida.Opacity = 0.3;
            statePoly_Ida.Locations = loc_idaho;
            statePoly_Ida.Name = "ID";
            mapDG.Children.Add(statePoly_Ida);


            MapPolygon statePoly_NM = new MapPolygon();
            statePoly_NM.Fill = new SolidColorBrush(Colors.Red);
            statePoly_NM.Stroke = new SolidColorBrush(Colors.Yellow);
            statePoly_NM.StrokeThickness = 0.5;
            statePoly_NM.Opacity = 0.3;
            statePoly_NM.Locations = loc_newmexico;
            statePoly_NM.Name = "NM";
            mapDG.Children.Add(statePoly_NM);

            MapPolygon statePoly_NV = new MapPolygon();
            statePoly_NV.Fill = new SolidColorBrush(Colors.Red);
            statePoly_NV.Stroke = new SolidColorBrush(Colors.Yellow);
            statePoly_NV.StrokeThickness = 0.5;
            statePoly_NV.Opacity = 0.3;
            statePoly_NV.Locations = loc_nevada;
            statePoly_NV.Name = "NV";
            mapDG.Children.Add(statePoly_NV);

            // Each type box gets its options and a first selection here, after the polygons.
            cbWatershedtype.Items.Add("Regions");
            cbWatershedtype.SelectedIndex = 0;

            cbAdmintype.Items.Add("States");
            cbAdmintype.Items.Add("Counties");
            cbAdmintype.SelectedIndex = 0;

            // Region names offered for the watershed choice; btnLoadshape_Click copies the
            // selected text into a query string.
            cbWatershedvalue.Items.Add("Arkansas-White-Red Region");
            cbWatershedvalue.Items.Add("Pacific Northwest Region");
            cbWatershedvalue.Items.Add("Upper Mississippi Region");
            cbWatershedvalue.Items.Add("Alaska Region");
            cbWatershedvalue.Items.Add("New England Region");
            cbWatershedvalue.Items.Add("Rio Grande Region");
            cbWatershedvalue.Items.Add("California Region");
            cbWatershedvalue.Items.Add("Souris-Red-Rainy Region");
            cbWatershedvalue.Items.Add("Missouri Region");
            cbWatershedvalue.Items.Add("Texas-Gulf Region");
            cbWatershedvalue.Items.Add("Lower Colorado Region");
            cbWatershedvalue.Items.Add("Tennessee Region");
            cbWatershedvalue.Items.Add("Lower Mississippi Region");
            cbWatershedvalue.Items.Add("Ohio Region");
            cbWatershedvalue.Items.Add("Caribbean Region");
            cbWatershedvalue.Items.Add("Great Lakes Region");
            cbWatershedvalue.Items.Add("Hawaii Region");
            cbWatershedvalue.Items.Add("South Atlantic-Gulf Region");
            cbWatershedvalue.Items.Add("Mid Atlantic Region");
            cbWatershedvalue.Items.Add("Upper Colorado Region");
            cbWatershedvalue.Items.Add("Great Basin Region");
            // No region is selected at first, and btnLoadshape_Click treats index -1 as nothing to
            // load.
            cbWatershedvalue.SelectedIndex = -1;
        }

        /// <summary>
        /// Builds a Category tree from the ontology file by the same relative name and binds it to
        /// tvKeywords; GetCategories and CreateCategory call each other to follow nested keyword
        /// elements.
        /// </summary>
        private void LoadData() {
            //hierarchy of keywords from the static file.

            List<Category> cats = new List<Category>();

            // Read list of categories from our webdata
            XDocument doc = XDocument.Load("getOntologyTree.xml");
            // doc.Element returns null when the root is not named OntologyNode, and GetCategories
            // then throws on that null.
            cats = GetCategories(doc.Element("OntologyNode"));

            // Bind this list to the tree view
            tvKeywords.ItemsSource = cats;

        }

        /// <summary>
        /// Turn an XML element into a Category
        /// </summary>
        /// <param name="category">The element to convert</param>
        /// <returns>A Category instance with the Name and Subcategories
        /// of the element.  The method is called recursively for each subcategory
        /// to reflect the category tree in the XML data.</returns>
        private Category CreateCategory(XElement category) {
            // category.Name is the element's XName, not its text. GetCategories only passes
            // elements named keyword, so each Category's Name string is "keyword".
            return new Category() {
                Name = category.Name + "",
                SubCategory = GetCategories(category)
            };
        }

        /// <summary>
        /// Create a list of Categories for an XML element by mapping each
        /// sub elements to a Category instance.
        /// </summary>
        /// <param name="element">Parent element which has sub elements that 
        /// are categories</param>
        /// <returns>List of Category instances that reflect the categories
        /// at this level in the tree.</returns>
        private List<Category> GetCategories(XElement element) {
            // Recursion stops at elements with no keyword children, which yield an empty list
            // rather than null.
            return (from c in element.Elements("keyword")
                    select CreateCategory(c)).ToList();
        }

        void bw_ProgressChanged(object sender, ProgressChangedEventArgs e) {
        }

        /// <summary>
        /// Runs on the UI thread as soon as bw_DoWork returns, which is right after the request
        /// starts. If it runs before ReadCallback's posted update, ItemsSource is still the null
        /// set by btnRunSearch_Click, the label shows 0, and ReadCallback overwrites it later.
        /// </summary>
        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {

            if (e.Cancelled) {
                lblSearchResult.Content = "Cancelled by User!!";

            } else if (e.Error != null) {
                // Exceptions thrown inside bw_DoWork, such as the ArgumentException for a wrong
                // argument type, arrive here as e.Error.
                lblSearchResult.Content = "Error: " + e.Error.Message;
            } else {
                int CountDG = 0;
                if (dgSeriesList.ItemsSource != null) {
                    CountDG = dgSeriesList.ItemsSource.OfType<object>().Count();
                }
                lblSearchResult.Content = "Data Series Found:" + CountDG;
            }
        }

        /// <summary>
        /// Builds the catalog query URL from a SearchCriteria on the worker thread and starts the
        /// request; the reply is handled by ReadCallback, not by this method.
        /// </summary>
        void bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {

            // The type test is exact, so a subclass of SearchCriteria is rejected too. A null
            // argument throws a NullReferenceException instead, and both reach
            // bw_RunWorkerCompleted as e.Error.
            if (!e.Argument.GetType().Equals(typeof(SearchCriteria))) {
                throw new ArgumentException("Bad Arugment should be of type SearchCriteria.");
            }

            SearchCriteria args = (SearchCriteria)e.Argument;
            // areaParameter is expected to hold the rectangle GetSearchArea stores; any other type
            // leaves area null and the first coordinate access throws.
            SearchCriteria.AreaRectangle area = args.areaParameter as SearchCriteria.AreaRectangle;

            var sb = new System.Text.StringBuilder();
            // en-US formatting keeps a decimal point in coordinates, e.g. -114.5 rather than
            // -114,5, whatever the user's locale.
            var x = new CultureInfo("en-US");
            // The query carries the bounding box, the first keyword, comma-joined service IDs and
            // the date range, each value URL-encoded.
            sb.Append("http://www.datacatalog.example/getcatalogservice.php");
            sb.Append("?xmin=");
            sb.Append(HttpUtility.UrlEncode(area.xMin.ToString(x)));
            sb.Append("&xmax=");
            sb.Append(HttpUtility.UrlEncode(area.xMax.ToString(x)));
            sb.Append("&ymin=");
            sb.Append(HttpUtility.UrlEncode(area.yMin.ToString(x)));
            sb.Append("&ymax=");
            sb.Append(HttpUtility.UrlEncode(area.yMax.ToString(x)));
            sb.Append("&conceptKeyword=");
            if (!string.IsNullOrEmpty(args.keywords.ToString())) {
                // Only the first keyword is sent; the keyword handlers keep at most one entry in
                // lbSelectedKeywords.
                sb.Append(HttpUtility.UrlEncode(args.keywords[0].ToString()));
            }
            sb.Append("&networkIDs=");
            // IDs 3, 7 and 12 become "3,7,12" before encoding. An empty list, which
            // GetSearchParameters produces when all services are selected, sends an empty
            // networkIDs value.
            if (args.serviceIDs != null) {
                StringBuilder temp = new StringBuilder();
                // The loop stops one short of the end so commas appear only between IDs. The last
                // ID is appended after it, and with Count 0 neither part runs.
                for (int i = 0; i < args.serviceIDs.Count - 1; i++) {
                    temp.Append(args.serviceIDs[i]);
                    temp.Append(",");
                }
                if (args.serviceIDs.Count > 0) {
                    temp.Append(args.serviceIDs[args.serviceIDs.Count - 1]);
                }
                sb.Append(HttpUtility.UrlEncode(temp.ToString()));
            }
            sb.Append("&beginDate=");
            // Dates are formatted with the same en-US rules, so the separator is always a slash.
            sb.Append(HttpUtility.UrlEncode(args.startDate.ToString("MM/dd/yyyy", x)));
            sb.Append("&endDate=");
            sb.Append(HttpUtility.UrlEncode(args.endDate.ToString("MM/dd/yyyy", x)));

            string url = sb.ToString();

            // The request runs asynchronously, so DoWork returns at once and ReadCallback later
            // runs on a background thread with the request as its state.
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(new Uri(url));
            req.BeginGetResponse(new AsyncCallback(ReadCallback), req);

        }

        /// <summary>
        /// Completes the catalog request, parses every SeriesRecord into a SeriesDataCart, then
        /// posts one UI update that binds the grid, adds a blue pushpin per series and switches the
        /// page into pin-selection mode.
        /// </summary>
        private void ReadCallback(IAsyncResult asynchronousResult) {
            try {
                HttpWebRequest request = (HttpWebRequest)asynchronousResult.AsyncState;
                // EndGetResponse throws on network or HTTP failures; the catch below reports them
                // and restores the page.
                HttpWebResponse response = (HttpWebResponse)request.EndGetResponse(asynchronousResult);

                // Read the response into a Stream object.
                using (var sr = new System.IO.StreamReader(response.GetResponseStream())) {
                    List<SeriesDataCart> seriesList = new List<SeriesDataCart>();
                    using (XmlReader rr = XmlReader.Create(sr)) {
                        // Each SeriesRecord start tag hands the reader to
                        // ReadSeriesFromHISCentral, which consumes through the record's end tag,
                        // so the outer loop resumes after that record.
                        while (rr.Read()) {
                            if (rr.NodeType == XmlNodeType.Element) {
                                if ((rr.Name == "SeriesRecord")) {
                                    SeriesDataCart series = ReadSeriesFromHISCentral(rr);
                                    // A null result means the document ended inside a record; that
                                    // partial record is dropped.
                                    if (series != null) {
                                        seriesList.Add(series);
                                    }
                                }
                            }
                        }
                    }
                    // Controls may only be touched on the UI thread, so the whole update,
                    // including the grid binding, is posted as one delegate.
                    dgSeriesList.Dispatcher.BeginInvoke(delegate {

                        // Simple DataGrid Binding
                        dgSeriesList.ItemsSource = seriesList;
                        // The layer name "pinsSeriesFound" is how mapDG_MouseDragBox,
                        // colorpushpinsblue and dgSeriesList_MouseLeftButtonUp find these pins,
                        // and btnRunSearch_Click removes every MapLayer before the next search.
                        MapLayer pushpinLayer = new MapLayer();
                        pushpinLayer.Name = "pinsSeriesFound";
                        mapDG.Children.Add(pushpinLayer);
                        foreach (SeriesDataCart s in seriesList) {
                            Pushpin p = new Pushpin();
                            // The pin takes the series coordinates exactly; match and the grid
                            // click handler later find pins by comparing these values for
                            // equality.
                            p.Location = new Location(s.Latitude, s.Longitude);
                            p.Name = s.SiteCode;
                            p.Content = s.ServCode;
                            // A failure while colouring or adding the pin is ignored, and the loop
                            // goes on to set the remaining properties and the next series.
                            try {
                                p.Background = new SolidColorBrush(Colors.Blue);
                                pushpinLayer.AddChild(p, p.Location);
                            } catch (Exception) {
                            }
                            p.FontSize = 9;
                            p.Title = s.ServCode;
                            p.Description = s.SiteName;
                            // The tooltip's DataContext is the pin itself, so the
                            // CustomInfoboxStyle resource can show the pin's Title and
                            // Description.
                            ToolTipService.SetToolTip(p, new ToolTip() {
                                DataContext = p,
                                Style = Application.Current.Resources["CustomInfoboxStyle"] as Style
                            });
                        }

                        // Closes the wait popup opened by btnRunSearch_Click; the page is
                        // re-enabled at the end of this delegate whether or not anything was
                        // found.
                        popDG.IsOpen = false;
                        int CountDG = 0;
                        if (dgSeriesList.ItemsSource != null) {
                            CountDG = dgSeriesList.ItemsSource.OfType<object>().Count();
                        }
                        // With zero results the selection controls stay hidden as
                        // mapDG_MouseDragBox or btnRunSearch_Click left them, and only the popup
                        // and page state change.
                        if (CountDG > 0) {
                            lblSearchResult.Visibility = Visibility.Visible;
                            cbEnableSelection.Visibility = Visibility.Visible;
                            lblSearchResult.Content = "Data Series Found:" + CountDG;
                            // Checking pin selection and unchecking area selection makes the next
                            // map drag select pins instead of redrawing the search area.
                            cbEnableSelection.IsChecked = true;
                            cbSelectArea.IsChecked = false;
                            rectSelectPushpins.Visibility = Visibility.Visible;
                            rectSelectMapArea.Visibility = Visibility.Collapsed;
                            btnDownload.Visibility = Visibility.Visible;
                        }
                        this.IsEnabled = true;
                    });
                }
            } catch (Exception ex) {
                this.Dispatcher.BeginInvoke(delegate {
                    MessageBox.Show("Oops! Cant download the file right now, Please try again with different query parameters. Error Message: " + ex.Message);
                    popDG.IsOpen = false;
                    this.IsEnabled = true;
                });
            }
        }

        /// <summary>
        /// Reads the children of one SeriesRecord into a new SeriesDataCart, matching element names
        /// case-insensitively. Each case calls Read once more to step from the start tag onto its
        /// text, e.g. VarCode holding X gives VariableCode "X". Elements with no matching case are
        /// passed over.
        /// </summary>
        private SeriesDataCart ReadSeriesFromHISCentral(XmlReader r) {
            CultureInfo enUS = new CultureInfo("en-US");
            SeriesDataCart newSeries = new SeriesDataCart();
            while (r.Read()) {
                // Text nodes have an empty Name, which matches no case, so the value text already
                // consumed by a case is not re-read.
                string name = r.Name.ToLower();
                if (r.NodeType == XmlNodeType.Element) {
                    switch (name) {
                        case "servcode":
                            // An empty element leaves the reader on the following node instead of
                            // on text. For the date and number cases that value is usually empty,
                            // Convert then throws, and ReadCallback reports the error.
                            r.Read();
                            newSeries.ServCode = r.Value;
                            break;
                        case "servurl":
                            r.Read();
                            newSeries.ServURL = r.Value;
                            break;
                        case "location":
                            r.Read();
                            newSeries.SiteCode = r.Value;
                            break;
                        case "varcode":
                            r.Read();
                            newSeries.VariableCode = r.Value;
                            break;
                        case "varname":
                            r.Read();
                            newSeries.VariableName = r.Value;
                            break;
                        case "begindate":
                            r.Read();
                            // Dates use en-US rules, so "03/04/2010" is read as March 4.
                            newSeries.BeginDate = Convert.ToDateTime(r.Value, enUS);
                            break;
                        case "enddate":
                            r.Read();
                            newSeries.EndDate = Convert.ToDateTime(r.Value, enUS);
                            break;
                        case "valuecount":
                            r.Read();
                            newSeries.ValueCount = Convert.ToInt32(r.Value);
                            break;
                        case "sitename":
                            r.Read();
                            newSeries.SiteName = r.Value;
                            break;
                        case "latitude":
                            r.Read();
                            // Coordinates use invariant culture, so a decimal point is expected
                            // regardless of the user's locale.
                            newSeries.Latitude = Convert.ToDouble(r.Value, CultureInfo.InvariantCulture);
                            break;
                        case "longitude":
                            r.Read();
                            newSeries.Longitude = Convert.ToDouble(r.Value, CultureInfo.InvariantCulture);
                            break;
                        case "datatype":
                            r.Read();
                            newSeries.DataType = r.Value;
                            break;
                        case "valuetype":
                            r.Read();
                            newSeries.ValueType = r.Value;
                            break;
                        case "samplemedium":
                            r.Read();
                            newSeries.SampleMedium = r.Value;
                            break;
                        case "timeunits":
                            r.Read();
                            newSeries.TimeUnit = r.Value;
                            break;
                        // The concept keyword is not stored; its text node is then visited by the
                        // loop and matched by no case.
                        case "conceptkeyword":
                            break;
                        case "gencategory":
                            r.Read();
                            newSeries.GeneralCategory = r.Value;
                            break;
                        case "timesupport":
                            r.Read();
                            newSeries.TimeSupport = Convert.ToDouble(r.Value, CultureInfo.InvariantCulture);
                            break;
                    }
                } else if (r.NodeType == XmlNodeType.EndElement) {
                    // Child elements close with their own names, so only the record's own end tag
                    // returns the finished object.
                    if (name == "seriesrecord") {
                        return newSeries;
                    }
                }
            }
            // Reached only when the document ends before the record's end tag.
            return null;
        }

        /// <summary>
        /// Reads the service list: each Title becomes a checked ListItem, and the ServiceID after
        /// it goes into lbWebServicesSupport. Both lists grow together, so a title and its ID share
        /// an index, which GetSearchParameters depends on.
        /// </summary>
        void clientADG_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e) {
            List<ListItem> lst = new List<ListItem>();
            if (e.Error == null) {
                StringReader results = new StringReader(e.Result);
                XmlReader rr = XmlReader.Create(results);
                String getValueByName = String.Empty;
                rr.MoveToContent();
                while (rr.Read()) {
                    if (rr.NodeType == XmlNodeType.Element && rr.Name == "Title") {

                        // ReadElementContentAsString consumes the Title through its end tag,
                        // leaving the reader on the node after it.
                        lst.Add(new ListItem { Name = rr.ReadElementContentAsString(), IsChecked = true });

                        // Moves forward to the ServiceID sibling of this Title. If there is none,
                        // ReadToNextSibling returns false and the next read throws.
                        rr.ReadToNextSibling("ServiceID");
                        lbWebServicesSupport.Items.Add(rr.ReadElementContentAsString());

                    }
                    if (rr.NodeType == XmlNodeType.EndElement && rr.Name == "Title") {
                        break;
                    }
                }
                // list of webservices and id's
                lbWebServices.ItemsSource = lst;

            }
        }

        /// <summary>
        /// Parses the ontology file twice from the same string. The first pass gives a flat sorted
        /// keyword list for lbKeywords, and the second builds the tvKeywords tree under a "HIS
        /// Keywords" root with image and description children.
        /// </summary>
        void clientDG_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e) {
            if (e.Error == null) {
                StringReader results = new StringReader(e.Result);
                XmlReader rr = XmlReader.Create(results);
                String getValueByName = String.Empty;
                rr.MoveToContent();
                List<string> strlist = new List<string>();
                while (rr.Read()) {
                    // Each keyword's text is read whole, leaving the reader past its end tag.
                    if (rr.NodeType == XmlNodeType.Element && rr.Name == "keyword") {
                        strlist.Add(rr.ReadElementContentAsString());
                    }
                    if (rr.NodeType == XmlNodeType.EndElement && rr.Name == "keyword") {
                        break;
                    }
                }
                // Keywords are sorted with the default string comparer before binding;
                // tboTypeKeyword_TextChanged then selects the first prefix match in this order.
                List<string> sortedCol = strlist.OrderBy(x => x).ToList();
                lbKeywords.ItemsSource = sortedCol;
            }
            // The second pass starts a new reader over e.Result, because the first reader has
            // already moved past the content.
            if (e.Error == null) {
                TreeViewItem ParentItem = null;
                TreeViewItem MainItem = new TreeViewItem();
                MainItem.Header = "HIS Keywords";
                tvKeywords.Items.Add(MainItem);
                StringReader results = new StringReader(e.Result);
                XmlReader rr = XmlReader.Create(results);
                string imgvalue = string.Empty;
                string keywordvalue = string.Empty;
                string DescriptionValue = string.Empty;
                while (rr.Read()) {
                    if (rr.NodeType == XmlNodeType.Element) {
                        if (rr.Name == "keyword") {
                            keywordvalue = rr.ReadElementContentAsString();
                            ParentItem = new TreeViewItem();
                            ParentItem.Header = keywordvalue;
                            MainItem.Items.Add(ParentItem);
                        } else if (rr.Name == "Image") {
                            // The Image element's first attribute value is kept and becomes the
                            // header of the next text node's tree item.
                            if (rr.MoveToFirstAttribute()) {
                                imgvalue = rr.Value;
                            }
                        }
                    } else if (rr.NodeType == XmlNodeType.Text) {
                        DescriptionValue = rr.Value;
                        TreeViewItem item = new TreeViewItem();
                        item.Header = imgvalue;
                        item.Tag = DescriptionValue;
                        if (!(null == ParentItem)) ParentItem.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Typed corners are editable, and btnManual is visible, only in manual mode; in map mode a
        /// drag fills the boxes. Both checks run, so if neither radio button is checked nothing
        /// changes.
        /// </summary>
        private void rbManual_Click(object sender, RoutedEventArgs e) {
            if (rbManual.IsChecked == true) {
                txtboxALat.IsEnabled = true;
                txtboxALong.IsEnabled = true;
                txtboxBLat.IsEnabled = true;
                txtboxBLong.IsEnabled = true;
                btnManual.Visibility = Visibility.Visible;
            }
            if (rbMap.IsChecked == true) {
                txtboxALat.IsEnabled = false;
                txtboxALong.IsEnabled = false;
                txtboxBLat.IsEnabled = false;
                txtboxBLong.IsEnabled = false;
                btnManual.Visibility = Visibility.Collapsed;
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e) {
            // The default date window ends now and starts three years earlier; btnDatesReset_Click
            // resets to a one-year window instead.
            datepickEnd.SelectedDate = DateTime.Now;
            datepickStart.SelectedDate = DateTime.Now.AddYears(-3);
        }

        /// <summary>
        /// Showing the service list also shows cbSelectAll and sets it checked; hiding it hides
        /// both without changing any service's check state.
        /// </summary>
        private void checkboxWebServices_Click(object sender, RoutedEventArgs e) {
            if (checkboxWebServices.IsChecked == true) {
                lbWebServices.Visibility = Visibility.Visible;
                cbSelectAll.Visibility = Visibility.Visible;
                cbSelectAll.IsChecked = true;
            } else {
                lbWebServices.Visibility = Visibility.Collapsed;
                cbSelectAll.Visibility = Visibility.Collapsed;
            }

        }

        /// <summary>
        /// ListItem raises PropertyChanged from its setter, so bound checkboxes follow this loop;
        /// webservices_update then rebuilds the selected list and summary and ignores its null
        /// arguments.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e) {
            foreach (ListItem item in lbWebServices.Items) {
                item.IsChecked = true;
            }
            webservices_update(null, null);
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e) {
            foreach (ListItem item in lbWebServices.Items) {
                item.IsChecked = false;
            }
            webservices_update(null, null);
        }

        /// <summary>
        /// Selects the first keyword starting with the typed text, case-insensitively. An empty box
        /// matches the first keyword, because every string starts with the empty string, and no
        /// match leaves the selection at -1.
        /// </summary>
        private void tboTypeKeyword_TextChanged(object sender, TextChangedEventArgs e) {
            lbKeywords.SelectedIndex = -1;
            for (int i = 0; i < lbKeywords.Items.Count; i++) {
                string item = lbKeywords.Items[i].ToString().ToLower();
                if (item.StartsWith(tboTypeKeyword.Text.ToLower())) {
                    lbKeywords.SelectedIndex = i;
                    break;
                }
            }
        }
        /// <summary>
        /// A click replaces the selection with the single clicked keyword. Setting
        /// tboTypeKeyword.Text runs its TextChanged handler, which may move the list selection to
        /// the first keyword with that prefix.
        /// </summary>
        private void lbKeywords_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            if (lbKeywords.SelectedIndex != -1) {
                string item = lbKeywords.SelectedItem.ToString();
                lbSelectedKeywords.Items.Clear();
                lbSelectedKeywords.Items.Add(item);
                btnK.BorderBrush = new SolidColorBrush(Colors.Green);
                fillSearchSummary(null, null);
                tboTypeKeyword.Text = item;
            }
        }

        /// <summary>
        /// One drag handler with two modes. With cbSelectArea checked, a drag in map mode draws the
        /// search rectangle and fills the corner boxes, while in manual mode it clears them.
        /// Otherwise, with cbEnableSelection checked, pins inside the dragged box turn orange and
        /// their grid rows are selected.
        /// </summary>
        private void mapDG_MouseDragBox(object sender, MapMouseDragEventArgs e) {
            if (cbSelectArea.IsChecked == true) {

                // Changing the area discards earlier results below, so the download button is
                // hidden until a new search finds series.
                btnDownload.Visibility = Visibility.Collapsed;
                if (rbMap.IsChecked == true) {
                    Map MapSender = (Map)sender;
                    Location From = MapSender.ViewportPointToLocation(e.FromViewportPoint);
                    // The corners are written with the current culture, and btnRunSearch_Click and
                    // GetSearchArea parse them with the current culture too, so the text
                    // round-trips.
                    txtboxALat.Text = From.Latitude.ToString();
                    txtboxALong.Text = From.Longitude.ToString();
                    Location To = MapSender.ViewportPointToLocation(e.ViewportPoint);
                    txtboxBLat.Text = To.Latitude.ToString();
                    txtboxBLong.Text = To.Longitude.ToString();

                    // draw rectangle in map
                    MapSender.Children.Clear();

                    double lat1 = From.Latitude;
                    double lon1 = From.Longitude;
                    double lat2 = To.Latitude;
                    double lon2 = To.Longitude;
                    MapPolygon xPoly = new MapPolygon();
                    xPoly.Fill = new SolidColorBrush(Colors.Yellow);
                    xPoly.Stroke = new SolidColorBrush(Colors.Red);
                    xPoly.StrokeThickness = 5;
                    xPoly.Opacity = 0.3;
                    // These four corners form a rectangle aligned to latitude and longitude
                    // whichever direction the drag went.
                    xPoly.Locations = new LocationCollection() {
                                new Location(lat1, lon1),
                                new Location(lat1, lon2),
                                new Location(lat2, lon2),
                                new Location(lat2, lon1)
                    };
                    MapSender.Children.Add(xPoly);

                    // added for summary
                    fillSearchSummary(null, null);
                    webservices_update(null, null);
                    btnColor();
                } else {
                    // In manual mode a drag only clears the map and the corner boxes, so the area
                    // has to be typed and drawn with btnManual_Click.
                    mapDG.Children.Clear();
                    txtboxALat.Text = "";
                    txtboxALong.Text = "";
                    txtboxBLat.Text = "";
                    txtboxBLong.Text = "";
                    fillSearchSummary(null, null);
                    webservices_update(null, null);
                }
                // Switch to next TAB
                tabSearch.SelectedIndex = 2;


                // Results from an earlier search no longer match the area, so the grid and its
                // result controls are reset.
                dgSeriesList.ItemsSource = null;
                lblSearchResult.Visibility = Visibility.Collapsed;
                cbEnableSelection.Visibility = Visibility.Collapsed;
            } else {

                if (cbEnableSelection.IsChecked == true) {
                    Location startDragLocation = mapDG.ViewportPointToLocation(e.FromViewportPoint);
                    Location endDragLocation = mapDG.ViewportPointToLocation(e.ViewportPoint);

                    double lat1 = startDragLocation.Latitude;
                    double lon1 = startDragLocation.Longitude;
                    double lat2 = endDragLocation.Latitude;
                    double lon2 = endDragLocation.Longitude;

                    // Each drag replaces the previous selection instead of adding to it.
                    dgSeriesList.SelectedItems.Clear();
                    foreach (UIElement layer in mapDG.Children) {
                        MapLayer mlayer = layer as MapLayer;
                        if (mlayer != null) {
                            if (mlayer.Name == "pinsSeriesFound") {
                                foreach (UIElement pin in mlayer.Children) {
                                    Pushpin pinColor = pin as Pushpin;
                                    // Every pin is first reset to blue, so pins outside this box
                                    // lose earlier orange colouring.
                                    pinColor.Background = new SolidColorBrush(Colors.Blue);
                                    if (pin != null) {
                                        Location OriginalLocation = pinColor.Location;
                                        double latpin = OriginalLocation.Latitude;
                                        double lonpin = OriginalLocation.Longitude;
                                        // The two branches handle either horizontal direction;
                                        // the latitude test takes either vertical direction.
                                        if (lon1 > lon2) {
                                            // Dragging from (45, -110) to (40, -120) gives lon1 >
                                            // lon2; a pin at (42, -115) passes -110 >= -115, -120
                                            // <= -115 and 40 <= 42 <= 45, so it turns orange and
                                            // its rows are selected.
                                            if (lon1 >= lonpin && lon2 <= lonpin && Math.Max(lat1, lat2) >= latpin && Math.Min(lat1, lat2) <= latpin) {
                                                pinColor.Background = new SolidColorBrush(Colors.Orange);
                                                // match selects every grid row at exactly these
                                                // coordinates, so several series at one site are all
                                                // selected by one pin.
                                                match(latpin, lonpin);
                                            }
                                        } else {
                                            if (lon1 <= lonpin && lon2 >= lonpin && Math.Max(lat1, lat2) >= latpin && Math.Min(lat1, lat2) <= latpin) {
                                                pinColor.Background = new SolidColorBrush(Colors.Orange);
                                                match(latpin, lonpin);
                                            }
                                        }
                                    }

                                }
                            }

                        }
                    }
                }
            }
            // The label reflects the grid selection after either mode, including in area mode,
            // where the selection has just been reset.
            int countS = 0;
            countS = dgSeriesList.SelectedItems.Count;
            if (countS > 0) lblSelectedPins.Content = "Data Series Selected:" + countS; else lblSelectedPins.Content = "No Data Series Selected";
        }

        /// <summary>
        /// Adds each grid row whose latitude equals x and longitude equals y exactly. The pins got
        /// their coordinates from these same rows in ReadCallback, which is what lets exact
        /// equality find them.
        /// </summary>
        private void match(double x, double y) {
            if (dgSeriesList.ItemsSource != null) {
                foreach (var item in dgSeriesList.ItemsSource) {
                    SeriesDataCart s = item as SeriesDataCart;

                    if (s != null) {
                        if (s.Latitude == x && s.Longitude == y) dgSeriesList.SelectedItems.Add(s);

                    }
                }
            }
        }

        /// <summary>
        /// ShowEvent increments the count before it is read, so the first click gives 1 and aerial
        /// mode, the second gives 2 and the true-argument AerialMode, the third gives 0 and road
        /// mode, and the cycle repeats.
        /// </summary>
        void mapDG_MouseClick(object sender, MapMouseEventArgs e) {
            ShowEvent("mapDG_MouseClick");



            switch (eventCount["mapDG_MouseClick"] % 3) {
                case 0:
                    mapDG.Mode = new RoadMode();
                    break;
                case 1:
                    mapDG.Mode = new AerialMode();
                    break;
                case 2:
                    mapDG.Mode = new AerialMode(true);
                    break;
            }
            // Marking the event handled stops the map's own handling of the click.
            e.Handled = true;
        }

        /// <summary>
        /// Creates a light-green TextBlock and a zero counter the first time a name is seen, then
        /// increments the counter, so a caller can index eventCount right after this call.
        /// </summary>
        private void ShowEvent(string eventName) {
            TextBlock tb;
            if (!this.eventBlocks.ContainsKey(eventName)) {
                tb = new TextBlock();
                tb.Foreground = new SolidColorBrush(Color.FromArgb(255, 128, 255, 128));
                tb.Margin = new Thickness(5);
                this.eventBlocks.Add(eventName, tb);
                this.eventCount.Add(eventName, 0);
            }

            // Calculate number of events & track count
            this.eventCount[eventName]++;

        }

        /// <summary>
        /// Any empty or non-numeric textbox stops the handler. The loop returns on its first match,
        /// so the message appears once.
        /// </summary>
        private void btnManual_Click(object sender, RoutedEventArgs e) {
            var tbs = from t in gridLatLong.Children.OfType<TextBox>()
                      where !double.TryParse(t.Text, out _)
                      select t;
            foreach (TextBox tb in tbs) {
                MessageBox.Show("Please provide valid data in all Textboxes (Lat & Long)");
                btnA.BorderBrush = new SolidColorBrush(Colors.Cyan);
                btnB.BorderBrush = new SolidColorBrush(Colors.Cyan);
                return;
            }

            double lat1, lon1, lat2, lon2;
            lat1 = Convert.ToDouble(txtboxALat.Text);
            lon1 = Convert.ToDouble(txtboxALong.Text);
            lat2 = Convert.ToDouble(txtboxBLat.Text);
            lon2 = Convert.ToDouble(txtboxBLong.Text);

            // Clearing removes the state polygons and any pushpin layer as well as an earlier
            // rectangle.
            mapDG.Children.Clear();

            // draw rectangle
            MapPolygon xPoly = new MapPolygon();
            xPoly.Fill = new SolidColorBrush(Colors.Yellow);
            xPoly.Stroke = new SolidColorBrush(Colors.Red);
            xPoly.StrokeThickness = 5;
            xPoly.Opacity = 0.3;
            // The same four-corner layout as the drag handler gives a rectangle for either corner
            // order.
            xPoly.Locations = new LocationCollection() {
                                new Location(lat1, lon1),
                                new Location(lat1, lon2),
                                new Location(lat2, lon2),
                                new Location(lat2, lon1)
                            };

            mapDG.Children.Add(xPoly);

            // Only the button borders are updated here; the summary labels are filled by
            // fillSearchSummary.
            btnColor();

        }

        /// <summary>
        /// Copies the current inputs into the summary labels. The signature fits a TextChanged
        /// handler, but the arguments are ignored, so code callers pass null. Lists are joined with
        /// " , ", e.g. two services A and B give "A , B", and an empty list gives "".
        /// </summary>
        private void fillSearchSummary(object sender, TextChangedEventArgs e) {
            lbl_A_Value.Content = txtboxALat.Text + " , " + txtboxALong.Text;
            lbl_B_Value.Content = txtboxBLat.Text + " , " + txtboxBLong.Text;
            lbl_StartDate_Value.Content = datepickStart.Text;
            lbl_EndDate_Value.Content = datepickEnd.Text;

            string temp = "";
            for (int i = 0; i < lbSelectedKeywords.Items.Count; i++) {
                if (i == 0) {
                    temp = Convert.ToString(lbSelectedKeywords.Items[0]);
                } else
                    temp = temp + " , " + Convert.ToString(lbSelectedKeywords.Items[i]);
            }
            lbl_Keywords_Value.Text = temp;
            string tempS = "";
            for (int i = 0; i < lbSelectedWebservices.Items.Count; i++) {
                if (i == 0) {
                    tempS = Convert.ToString(lbSelectedWebservices.Items[0]);
                } else
                    tempS = tempS + " , " + Convert.ToString(lbSelectedWebservices.Items[i]);
            }
            lbl_WebServices_Value.Text = tempS;

        }

        /// <summary>
        /// The selected list is cleared before the add, so it holds at most one keyword, matching
        /// bw_DoWork, which sends only the first.
        /// </summary>
        private void btnAddkeyword_Click(object sender, RoutedEventArgs e) {
            if (lbKeywords.SelectedIndex == -1) {
                MessageBox.Show("No Selected Keyword to add; Sorry!");
            } else {
                string item = lbKeywords.SelectedItem.ToString();
                lbSelectedKeywords.Items.Clear();
                if (!lbSelectedKeywords.Items.Contains(item)) {
                    lbSelectedKeywords.Items.Add(item);
                }
                btnK.BorderBrush = new SolidColorBrush(Colors.Green);
                fillSearchSummary(null, null);
            }
        }

        /// <summary>
        /// Repeats until SelectedItem is null, so every selected entry is removed one at a time;
        /// the keyword button border goes back to cyan once the list is empty.
        /// </summary>
        private void btnRemoveKeyword_Click(object sender, RoutedEventArgs e) {
            while (lbSelectedKeywords.SelectedItem != null) {
                lbSelectedKeywords.Items.Remove(lbSelectedKeywords.SelectedItem);
            }
            fillSearchSummary(null, null);
            if (lbSelectedKeywords.Items.Count < 1) {
                btnK.BorderBrush = new SolidColorBrush(Colors.Cyan);
            }

        }

        /// <summary>
        /// Rebuilds the selected-services list from the checked ListItems. When every service is
        /// checked it collapses to the single entry "All Webservices", which
        /// IsAllWebservicesSelected tests for: five of five checked gives that entry, four of five
        /// gives four names. With no services loaded, 0 equals 0 and the entry appears too.
        /// </summary>
        private void webservices_update(Object sender, RoutedEventArgs e) {
            lbSelectedWebservices.Items.Clear();
            foreach (ListItem item in lbWebServices.Items) {
                if (item.IsChecked) {
                    lbSelectedWebservices.Items.Add(item.Name);

                }
            }
            // added if to check if all webservices are selected
            int WScount = lbWebServices.Items.Count();

            if (lbSelectedWebservices.Items.Count == WScount) {
                lbSelectedWebservices.Items.Clear();
                lbSelectedWebservices.Items.Add("All Webservices");

            }
            fillSearchSummary(null, null);
        }

        private void datepickStart_SelectedDateChanged(object sender, SelectionChangedEventArgs e) {
            fillSearchSummary(null, null);
        }

        private void datepickEnd_SelectedDateChanged(object sender, SelectionChangedEventArgs e) {
            fillSearchSummary(null, null);
        }

        /// <summary>
        /// Resets to a one-year window ending now, shorter than the three-year default set in
        /// UserControl_Loaded.
        /// </summary>
        private void btnDatesReset_Click(object sender, RoutedEventArgs e) {
            datepickEnd.SelectedDate = DateTime.Now;
            datepickStart.SelectedDate = DateTime.Now.AddYears(-1);
            fillSearchSummary(null, null);
        }

        /// <summary>
        /// Sets the A, B and W button borders green; btnManual_Click sets A and B to cyan when a
        /// corner does not parse.
        /// </summary>
        private void btnColor() {
            btnA.BorderBrush = new SolidColorBrush(Colors.Green);
            btnB.BorderBrush = new SolidColorBrush(Colors.Green);
            btnW.BorderBrush = new SolidColorBrush(Colors.Green);
        }

        /// <summary>
        /// Jumps to the keyword tab only while no keyword appears in the summary.
        /// </summary>
        private void btnK_Click(object sender, RoutedEventArgs e) {
            if (lbl_Keywords_Value.Text == "") {
                tabSearch.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// Validates the inputs, shows a wait popup and disables the page, then starts bw with the
        /// criteria and removes earlier results and pushpin layers from the map.
        /// </summary>
        private void btnRunSearch_Click(object sender, RoutedEventArgs e) {

            // An empty or non-numeric corner box stops the search, which covers both an area never
            // selected and boxes cleared by a drag in manual mode.
            if (gridLatLong.Children.OfType<TextBox>().Any(t => !double.TryParse(t.Text, out _))) {
                MessageBox.Show("Hey, you forgot to select the area on Map, its easy, Press Control(Key) and drag a rectangle with left button mouse");
            } else if (lbSelectedKeywords.Items.Count < 1) {
                tabSearch.SelectedIndex = 2;
                MessageBox.Show("Oops! I cant find the keyword, Please select a valid Keyword for search");
            } else {
                // Each search adds a new Popup to LayoutRoot and stores it in popDG, which
                // ReadCallback closes; earlier popups stay in LayoutRoot closed.
                popDG = new Popup();
                waitForm wF = new waitForm();
                wF.BackgroundWorker = bw;
                popDG.Child = wF;
                LayoutRoot.Children.Add(popDG);
                popDG.VerticalOffset = 200;
                popDG.HorizontalOffset = 200;
                popDG.IsOpen = true;
                // The page stays disabled until ReadCallback re-enables it on success or error.
                this.IsEnabled = false;

                // The criteria are read from controls here on the UI thread, because the worker
                // thread must not touch them.
                SearchCriteria MySearchCriteria = GetSearchParameters();

                tabSearch.SelectedIndex = 3;
                // A search already running is not restarted.
                if (!bw.IsBusy) {
                    bw.RunWorkerAsync(MySearchCriteria);
                }
                // This clear still comes before the new results, because ReadCallback's update is
                // posted to the UI thread and cannot run until this handler returns.
                dgSeriesList.ItemsSource = null;
                // clear pushpin layer
                List<UIElement> childrenToRemove = new List<UIElement>();
                List<UIElement> childrenCurrent = new List<UIElement>();
                foreach (UIElement layer in mapDG.Children) {
                    MapLayer mlayer = layer as MapLayer;
                    if (mlayer != null) {
                        if (mlayer.Name == "pinsSeriesFound") {
                            foreach (var item in mlayer.Children) {
                                if (item is Pushpin) {
                                    childrenCurrent.Add(item);
                                }
                            }
                            foreach (UIElement child in childrenCurrent)
                                mlayer.Children.Remove(child);
                        }
                        // Every MapLayer is removed, whatever its name; MapPolygons such as the
                        // search rectangle are not MapLayers and stay on the map.
                        childrenToRemove.Add(mlayer);
                    }
                }
                foreach (UIElement child in childrenToRemove)
                    mapDG.Children.Remove(child);

            }
        }

        /// <summary>
        /// Collects the dates, keywords and service IDs from the controls, then the rectangle
        /// through GetSearchArea. It relies on a new SearchCriteria already holding non-null
        /// keyword and service ID lists.
        /// </summary>
        private SearchCriteria GetSearchParameters() {
            SearchCriteria mySearch = new SearchCriteria();

            // .Value throws InvalidOperationException when a date picker has no date selected.
            mySearch.startDate = datepickStart.SelectedDate.Value;
            mySearch.endDate = datepickEnd.SelectedDate.Value;

            foreach (var item in lbSelectedKeywords.Items) {
                mySearch.keywords.Add(item.ToString());
            }

            // An empty service ID list stands for all services and produces an empty networkIDs
            // value in bw_DoWork.
            if (IsAllWebservicesSelected()) {
                mySearch.serviceIDs.Clear();
            } else {
                listBox1.Items.Clear();
                // for the selected services set their IDs
                mySearch.serviceIDs.Clear();
                foreach (ListItem item in lbWebServices.Items) {
                    if (item.IsChecked) {
                        // lbWebServicesSupport holds IDs at the same index as the titles in
                        // lbWebServices, since clientADG_DownloadStringCompleted fills them
                        // together. If the third service is checked, the ID at index 2 is used; an
                        // ID that is not an integer makes Convert.ToInt32 throw.
                        listBox1.Items.Add(lbWebServicesSupport.Items[lbWebServices.Items.IndexOf(item)]);
                        mySearch.serviceIDs.Add(Convert.ToInt32(lbWebServicesSupport.Items[(lbWebServices.Items.IndexOf(item))]));
                    }
                }
            }

            mySearch.hisCentralURL = "http://hiscentral.cuahsi.org/webservices/hiscentral.asmx";

            // The area is read last, from the corner text boxes.
            GetSearchArea(mySearch);
            return mySearch;
        }

        public void GetSearchArea(SearchCriteria SearchCriterion) {
            object area = SearchCriterion.areaParameter;

            // Points A and B are opposite corners in either order. For example, A (45, -120) and
            // B (40, -110), or A (40, -110) and B (45, -120), give x -120..-110 and y 40..45.
            area = new SearchCriteria.AreaRectangle() {
                xMin = Math.Min(Convert.ToDouble(txtboxALong.Text), Convert.ToDouble(txtboxBLong.Text)),
                xMax = Math.Max(Convert.ToDouble(txtboxALong.Text), Convert.ToDouble(txtboxBLong.Text)),
                yMin = Math.Min(Convert.ToDouble(txtboxALat.Text), Convert.ToDouble(txtboxBLat.Text)),
                yMax = Math.Max(Convert.ToDouble(txtboxALat.Text), Convert.ToDouble(txtboxBLat.Text)),

            };
            SearchCriterion.areaParameter = area;

        }

        /// <summary>
        /// True only after webservices_update has run with every service checked. Before any update
        /// the list is empty and this returns false, so GetSearchParameters sends each checked ID
        /// explicitly.
        /// </summary>
        private bool IsAllWebservicesSelected() {
            if (lbSelectedWebservices.Items.Count > 0 && lbSelectedWebservices.Items[0].ToString() == "All Webservices") {
                return true;

            } else {
                return false;
            }
        }
        private void button1_Click(object sender, RoutedEventArgs e) {
        }

        /// <summary>
        /// Handles both states by testing IsChecked, so one method can serve both checking and
        /// unchecking; it also swaps which hint rectangle is shown.
        /// </summary>
        private void cbSelectArea_Checked(object sender, RoutedEventArgs e) {
            if (cbSelectArea.IsChecked == true) {
                gridAreaSelection.Visibility = Visibility.Visible;

                rectSelectMapArea.Visibility = Visibility.Visible;
                rectSelectPushpins.Visibility = Visibility.Collapsed;
            } else {
                gridAreaSelection.Visibility = Visibility.Collapsed;

                rectSelectMapArea.Visibility = Visibility.Collapsed;
                rectSelectPushpins.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Keeps the two drag modes exclusive: checking pin selection unchecks area selection and
        /// hides the area grid, and unchecking it turns area selection back on.
        /// </summary>
        private void cbEnableSelection_Click(object sender, RoutedEventArgs e) {
            if (cbEnableSelection.IsChecked == true) {
                if (cbSelectArea.IsChecked == true) {
                    cbSelectArea.IsChecked = false;

                    gridAreaSelection.Visibility = Visibility.Collapsed;

                    rectSelectMapArea.Visibility = Visibility.Collapsed;
                    rectSelectPushpins.Visibility = Visibility.Visible;
                }

            } else {
                if (cbSelectArea.IsChecked == false) {
                    cbSelectArea.IsChecked = true;
                    gridAreaSelection.Visibility = Visibility.Visible;
                    rectSelectMapArea.Visibility = Visibility.Visible;
                    rectSelectPushpins.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Exports the search result grid as CSV through ExportDataGrid and writes it to a file the
        /// user picks; nothing happens before a search has bound the grid.
        /// </summary>
        private void btnExportCSV_Click(object sender, RoutedEventArgs e) {
            if (dgSeriesList.ItemsSource != null) {

                string csv = ExportDataGrid(true, dgSeriesList);
                var saveFileDialog = new SaveFileDialog() {
                    DefaultExt = "csv",
                    Filter = "CSV Files (*.csv)|*.csv|All files (*.*)|*.*",
                    FilterIndex = 1
                };
                if (saveFileDialog.ShowDialog() == true) {
                    using (Stream fileStream = saveFileDialog.OpenFile()) {
                        using (StreamWriter writer = new StreamWriter(fileStream)) {
                            // StreamWriter writes the text as UTF-8 by default.
                            writer.Write(csv);
                            writer.Close();
                        }
                        fileStream.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Quotes one CSV field, doubles inner quotes and drops CR and LF, e.g. He said "hi"
        /// followed by CRLF becomes "He said ""hi""". ExportDataGrid passes Convert.ToString
        /// results, which turn null into "", so data is not null from there.
        /// </summary>
        private string FormatCSVField(string data) {
            return String.Format("\"{0}\"",
                data.Replace("\"", "\"\"")
                     .Replace("\n", "")
                     .Replace("\r", ""));
        }
        /// <summary>
        /// Only bound columns are exported, and a column's binding path must name a public property
        /// of the row. A row whose property is missing gets fewer fields than the header. A
        /// property value that is null gives an empty field.
        /// </summary>
        public string ExportDataGrid(bool withHeaders, DataGrid grid) {
            var sb = new StringBuilder();

            IList itemsSource = grid.ItemsSource as IList;
            // Only list sources are exported; any other ItemsSource gives an empty string.
            if (itemsSource == null) return "";

            //*** Assumed 1st line has a header (via the columns)
            var headers = new List<string>();
            // Headers follow the order of grid.Columns and skip non-bound columns, the same filter
            // and order the rows use below, so fields line up whenever every property exists.
            grid.Columns.ToList().ForEach(col => {
                var dataGridBoundColumn = col as DataGridBoundColumn;
                if (dataGridBoundColumn != null)
                    headers.Add(FormatCSVField(col.Header.ToString()));
            });
            // Rows end with CRLF.
            sb.Append(string.Join(",", headers.ToArray()))
                .Append("\r\n");

            foreach (var item in itemsSource) {
                var data = new List<string>();
                foreach (var col in grid.Columns) {
                    var boundCol = col as DataGridBoundColumn;

                    if (boundCol != null) {
                        var binding = boundCol.Binding;
                        // The binding path is used as a property name read by reflection; a column
                        // bound to SiteName reads the row's SiteName property.
                        string bindingValue = binding.Path.Path;
                        var dataMember = item.GetType().GetProperty(bindingValue);

                        if (dataMember != null) {
                            // Convert.ToString formats numbers and dates with the current culture.
                            data.Add(FormatCSVField(Convert.ToString(dataMember.GetValue(item, null))));
                        }
                    }
                }
                sb.Append(string.Join(",", data.ToArray()))
                    .Append("\r\n");

            }
            return sb.ToString();
        }


        /// <summary>
        /// Opens a new progress window bound to getTargetSeriesDG, then passes the grid selection
        /// as a list copied here on the UI thread, because the worker must not read the grid.
        /// </summary>
        private void btnDownload_Click(object sender, RoutedEventArgs e) {
            cwT = new childwindowTrial();
            cwT.dgProgressReport.ItemsSource = getTargetSeriesDG;
            cwT.Show();
            if (!bwdownload.IsBusy) {
                bwdownload.RunWorkerAsync(dgSeriesList.SelectedItems.Cast<object>().ToList());
            }
        }

        private void bwdownload_ProgressChanged(object sender, ProgressChangedEventArgs e) {

        }

        private void bwdownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
        }


        private void bwdownload_DoWork(object sender, DoWorkEventArgs e) {

            // this is going to be executed asynchronously.

            ObservableCollection<readResult> readresultDGBW = new ObservableCollection<readResult>();
            ObservableCollection<readresultIndex> readresultDGIndexBW = new ObservableCollection<readresultIndex>();
            List<DownloadInfo> listSelectedToDownload = new List<DownloadInfo>();
            List<string> listSelectedSiteCodes = new List<string>();

            // The grid's selection, copied on the UI thread by btnDownload_Click.
            IList selectedSeries = (IList)e.Argument;
            // An empty selection starts no requests, and nothing in the shown code closes the
            // progress window in that case.
            if (selectedSeries.Count > 0) {
                // Posted before any of the adds below, so the clear runs first on the UI thread.
                this.Dispatcher.BeginInvoke(delegate {
                    getTargetSeriesDG.Clear();
                });

                foreach (var item in selectedSeries) {
                    SeriesDataCart s = item as SeriesDataCart;

                    if (s != null) {

                        // The ToString calls below throw if the row lacks a site name, site code,
                        // variable code, service URL or variable name.
                        DownloadInfo download = new DownloadInfo();

                        download.SiteName = s.SiteName.ToString();
                        download.FullSiteCode = s.SiteCode.ToString();
                        download.FullVariableCode = s.VariableCode.ToString();
                        download.Wsdl = s.ServURL.ToString();
                        download.StartDate = s.BeginDate;
                        download.EndDate = s.EndDate;
                        download.VariableName = s.VariableName.ToString();
                        download.Latitude = Convert.ToDouble(s.Latitude);
                        download.Longitude = Convert.ToDouble(s.Longitude);

                        {
                            // A new object per row is captured by each posted delegate, so every
                            // add inserts its own progress row.
                            var _getTargetSeries = new getTargetSeries();
                            _getTargetSeries.Val = true;
                            _getTargetSeries.Server = s.ServCode.ToString();
                            _getTargetSeries.Site_Code = s.SiteCode.ToString();
                            _getTargetSeries.Var_Code = s.VariableCode.ToString();
                            _getTargetSeries.Value_Count = s.ValueCount.ToString();
                            _getTargetSeries.Site_Name = s.SiteName.ToString();
                            this.Dispatcher.BeginInvoke(delegate { getTargetSeriesDG.Add(_getTargetSeries); });
                        }

                        // The request passes the service URL, site, variable and dates formatted
                        // as yyyy-MM-dd, e.g. a start on March 4, 2010 is sent as 2010-03-04.
                        StringBuilder SOAPstr = new StringBuilder();
                        {
                            SOAPstr.Append("http://www.datacatalog.example/getservice.php");
                            SOAPstr.Append("?url=" + HttpUtility.UrlEncode((download.Wsdl)));
                            SOAPstr.Append("&site=" + HttpUtility.UrlEncode((download.FullSiteCode)));
                            SOAPstr.Append("&variable=" + HttpUtility.UrlEncode((download.FullVariableCode)));
                            SOAPstr.Append("&startdate=" + HttpUtility.UrlEncode(download.StartDate.ToString("yyyy-MM-dd")));
                            SOAPstr.Append("&enddate=" + HttpUtility.UrlEncode(download.EndDate.ToString("yyyy-MM-dd")));
                        }
                        // Requests for all selected rows start without waiting for each other, and
                        // ReadCback handles replies in arrival order; each reply closes cwT, so
                        // with several series the first finished reply closes the window.
                        HttpSOAPRequest(SOAPstr.ToString());

                    }
                }

            }
        }

        /// <summary>
        /// Starts an asynchronous GET; ReadCback gets the request back through AsyncState to
        /// complete it.
        /// </summary>
        private void HttpSOAPRequest(string turl) {
            HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(turl);
            httpRequest.BeginGetResponse(new AsyncCallback(ReadCback), httpRequest);
        }

        /// <summary>
        /// Copies the whole input into memory 256 bytes at a time until Read returns 0, then
        /// rewinds to 0 so the caller can read it from the start. The input stream is not closed
        /// here.
        /// </summary>
        static Stream CopyStream(Stream inputStream) {
            const int readSize = 256;
            byte[] buffer = new byte[readSize];
            MemoryStream ms = new MemoryStream();

            int count = inputStream.Read(buffer, 0, readSize);
            while (count > 0) {
                ms.Write(buffer, 0, count);
                count = inputStream.Read(buffer, 0, readSize);
            }
            ms.Seek(0, SeekOrigin.Begin);
            return ms;
        }

        /// <summary>
        /// Handles one series reply: copies it into memory, parses the value rows and then the
        /// index entry from two separate passes over the copy, and posts both into the bound
        /// collections before showing the tables and closing the progress window.
        /// </summary>
        private void ReadCback(IAsyncResult asynchronousResult) {
            try {
                var readResultSeries = new List<readResult>();

                var readResultSeriesIndex = new List<readresultIndex>();

                HttpWebRequest request = (HttpWebRequest)asynchronousResult.AsyncState;
                // EndGetResponse throws for failed requests; the catch reports the error and
                // closes the progress window.
                HttpWebResponse response = (HttpWebResponse)request.EndGetResponse(asynchronousResult);

                // Read the response into a Stream object and then make a copy so we can do multiple reads from it.
                var stream1 = CopyStream(response.GetResponseStream());
                // The data already sits in the memory copy, so the response can be closed before
                // parsing.
                response.Close();
                StreamReader sr = new System.IO.StreamReader(stream1);

                using (XmlReader rr = XmlReader.Create(sr)) {
                    while (rr.Read()) {
                        if (rr.NodeType == XmlNodeType.Element) {
                            if ((rr.Name == "timeSeriesResponse")) {
                                // readFinalResult reads until the document ends, so only the first
                                // timeSeriesResponse in a reply is processed and this loop then
                                // stops.
                                readResultSeries = readFinalResult(rr);
                                // Each posted delegate reads readResultSeries when it runs on
                                // the UI thread, which is the list most recently assigned to it.
                                this.Dispatcher.BeginInvoke(delegate {
                                    foreach (readResult r in readResultSeries) {
                                        readresultDG.Add(r);
                                    }
                                });
                            }
                        }
                    }
                }

                ////second read using the copy, to read the index
                stream1.Seek(0, System.IO.SeekOrigin.Begin);

                var streamReader = new System.IO.StreamReader(stream1);

                XmlReader xr = XmlReader.Create(streamReader);

                while (xr.Read()) {
                    if (xr.NodeType == XmlNodeType.Element) {
                        if (xr.Name == "timeSeriesResponse") {
                            // readFinalResultIndex also reads to the end and returns a single
                            // entry per reply.
                            readResultSeriesIndex = readFinalResultIndex(xr);

                            this.Dispatcher.BeginInvoke(delegate {
                                foreach (readresultIndex r in readResultSeriesIndex) {
                                    readresultDGIndex.Add(r);
                                }
                            });
                        }
                    }
                }

                this.Dispatcher.BeginInvoke(delegate {
                    // Rebinding the same collection on each reply is repeated but keeps the table
                    // showing all accumulated rows; the main tab then switches to index 1.
                    datagridMainTable.ItemsSource = readresultDG;
                    tabMain.SelectedIndex = 1;
                });

                this.Dispatcher.BeginInvoke(delegate {
                    datagridIndexTable.ItemsSource = readresultDGIndex;
                    datagridGraphIndex.ItemsSource = readresultDGIndex;

                    // cwT is the progress window btnDownload_Click opened for this download.
                    cwT.Close();
                });

            } catch (Exception ex) {

                // An exception in either pass skips all posting for this reply, so none of its
                // rows are added, since rows are posted only after readFinalResult returns.
                this.Dispatcher.BeginInvoke(delegate {
                    MessageBox.Show("Oops! Cant download the data series right now, Please try again. Error Message: " + ex.Message);
                    cwT.Close();
                });
            }

        }


        /// <summary>
        /// Walks the rest of the document, remembering the latest site name, site code, network,
        /// variable, value type, data type, units and no-data value. Each value element then
        /// becomes one row carrying those remembered fields, e.g. a value element holding 12.5
        /// gives a row with mainValue "12.5". Name checks are case-sensitive.
        /// </summary>
        private List<readResult> readFinalResult(XmlReader rr) {
            List<readResult> readResultSeries = new List<readResult>();
            string siteNm = "";
            string networkCd = "";
            string siteCd = "";
            string avarName = "";
            string avaluetype = "";
            string ndataValue = "";
            string adataType = "";
            string Aunits = "";
            while (rr.Read()) {
                string name = rr.Name.ToLower();
                // ReadInnerXml returns the element's content and moves the reader past its end
                // tag, so the checks below see the following node, and the loop's Read then moves
                // one node further.
                if (rr.Name == "siteName") {
                    siteNm = rr.ReadInnerXml();
                }
                if (rr.Name == "siteCode") {
                    // The network attribute has to be read before ReadInnerXml, because afterwards
                    // the reader has left the element.
                    networkCd = rr.GetAttribute("network");
                    siteCd = rr.ReadInnerXml();
                }
                if (rr.Name == "variableName") {
                    avarName = rr.ReadInnerXml();
                }
                if (rr.Name == "valueType") {
                    avaluetype = rr.ReadInnerXml();
                }
                if (rr.Name == "dataType") {
                    adataType = rr.ReadInnerXml();
                }
                if (rr.Name == "units") {
                    Aunits = rr.ReadInnerXml();
                }
                if (rr.Name == "NoDataValue") {
                    ndataValue = rr.ReadInnerXml();
                }

                if (rr.Name == "value") {
                    // Each ReadInnerXml leaves the reader on the next node, so back-to-back value
                    // elements are all read here. When something else lies between them, the loop
                    // exits and the outer Read reaches the next value; either way each value gives
                    // one row.
                    while (rr.Name == "value") {
                        readResult readrlt = new readResult();
                        readrlt.siteName = siteNm;
                        readrlt.siteCode = siteCd;
                        readrlt.networkCode = networkCd;
                        readrlt.varName = avarName;
                        readrlt.valType = avaluetype;
                        readrlt.dataType = adataType;
                        readrlt.Unit = Aunits;
                        readrlt.nDatavalue = ndataValue;
                        // The dateTime attribute is read before ReadInnerXml for the same reason.
                        // A missing attribute gives null, which Convert.ToDateTime turns into
                        // DateTime.MinValue; other text is parsed with the current culture.
                        readrlt.valuedateTime = Convert.ToDateTime(rr.GetAttribute("dateTime"));
                        // The value is kept as the raw inner XML text, not parsed as a number.
                        readrlt.mainValue = rr.ReadInnerXml();
                        readResultSeries.Add(readrlt);

                    }
                }
            }
            return readResultSeries;

        }
        /// <summary>
        /// Fills one index entry from the whole remaining document. Later matches overwrite earlier
        /// ones, so with several series in a reply the last site and variable seen are kept. The
        /// list always holds exactly that one entry, even when nothing matched.
        /// </summary>
        private List<readresultIndex> readFinalResultIndex(XmlReader rr) {
            readresultIndex avarResult = new readresultIndex();
            List<readresultIndex> readResultSeriesIndex = new List<readresultIndex>();
            while (rr.Read()) {
                string name = rr.Name.ToLower();
                if (rr.Name == "siteName") {
                    avarResult.Site_Name = rr.ReadInnerXml();
                }
                if (rr.Name == "siteCode") {
                    // Read before ReadInnerXml moves the reader past the element.
                    avarResult.Network_Code = rr.GetAttribute("network");
                    avarResult.Site_Code = rr.ReadInnerXml();
                }
                if (rr.Name == "variableName") {
                    avarResult.Var_Name = rr.ReadInnerXml();
                }

            }
            readResultSeriesIndex.Add(avarResult);
            return readResultSeriesIndex;

        }

        /// <summary>
        /// Resets every pin in the "pinsSeriesFound" layer to blue and leaves other map children
        /// untouched.
        /// </summary>
        private void colorpushpinsblue() {
            // cleanup pushpin selection
            foreach (UIElement layer in mapDG.Children) {
                MapLayer mlayer = layer as MapLayer;
                if (mlayer != null) {
                    if (mlayer.Name == "pinsSeriesFound") {

                        foreach (UIElement pin in mlayer.Children) {
                            Pushpin pinColor = pin as Pushpin;
                            pinColor.Background = new SolidColorBrush(Colors.Blue);

                        }
                    }
                }
            }

        }

        /// <summary>
        /// In pin-selection mode only, resets all pins to blue, then turns orange each pin whose
        /// coordinates exactly equal those of a selected row. The work grows with selected rows
        /// times pins.
        /// </summary>
        private void dgSeriesList_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            // When clicked an element in the datagrid change its pushpin to orange
            if (cbEnableSelection.IsChecked == true) {
                colorpushpinsblue();

                if (dgSeriesList.ItemsSource != null) {


                    foreach (var item in dgSeriesList.SelectedItems) {
                        SeriesDataCart s = item as SeriesDataCart;

                        if (s != null) {
                            foreach (UIElement layer in mapDG.Children) {
                                MapLayer mlayer = layer as MapLayer;
                                if (mlayer != null) {
                                    if (mlayer.Name == "pinsSeriesFound") {

                                        foreach (UIElement pin in mlayer.Children) {
                                            Pushpin pinColor = pin as Pushpin;
                                            if (pin != null) {
                                                Location OriginalLocation = pinColor.Location;
                                                double latpin = OriginalLocation.Latitude;
                                                double lonpin = OriginalLocation.Longitude;
                                                if (s.Latitude == latpin && s.Longitude == lonpin) {
                                                    pinColor.Background = new SolidColorBrush(Colors.Orange);
                                                }

                                            }

                                        }
                                    }
                                }
                                // Set again for each layer and each selected row, but the count
                                // comes from the same selection, so the final text is the same.
                                int countSel = 0;
                                countSel = dgSeriesList.SelectedItems.Count;
                                if (countSel > 0) lblSelectedPins.Content = "Data Series Selected:" + countSel; else lblSelectedPins.Content = "No Data Series Selected";

                            }
                        }
                    }
                }
            }
        }

        private void datagridGraphIndex_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            // Plots the downloaded values of the picked series, those of its network, site and variable.
            readresultIndex index = datagridGraphIndex.SelectedItem as readresultIndex;
            // Collects every downloaded value whose network, site and variable all equal the
            // picked entry's, across every reply so far, and replaces the chart's series with one
            // line plotting date against value.
            if (index != null) {
                List<datasourceGraph> points = new List<datasourceGraph>();
                foreach (readResult r in readresultDG) {
                    if (r.networkCode == index.Network_Code && r.siteCode == index.Site_Code && r.varName == index.Var_Name) {
                        points.Add(new datasourceGraph() { siteNameG = r.siteName, networkCodeG = r.networkCode, siteCodeG = r.siteCode, varNameG = r.varName, valuedateTimeG = r.valuedateTime, mainValueG = r.mainValue });
                    }
                }
                timeseriesGraph.Series.Clear();
                timeseriesGraph.Series.Add(new LineSeries() { ItemsSource = points, IndependentValuePath = "valuedateTimeG", DependentValuePath = "mainValueG", Title = index.Site_Name + " " + index.Var_Name });
            }
        }

        private void button2_Click(object sender, RoutedEventArgs e) {
            // this count is to count rows present in the datagrid.
            int tableRows = 0;
            // datagridMainTable must already be bound by ReadCback; while ItemsSource is null,
            // OfType throws.
            tableRows = datagridMainTable.ItemsSource.OfType<object>().Count();
            if (tableRows > 0) lblTotalTableRows.Content = "Total rows:" + tableRows; else lblTotalTableRows.Content = "No Data available";
        }

        private void btnExportdatatoCSV_Click(object sender, RoutedEventArgs e) {
            // is the export all data in the table

            if (datagridMainTable.ItemsSource != null) {

                // Exports the downloaded values through the same ExportDataGrid rules as the
                // search results, so only bound columns whose paths name properties of readResult
                // produce fields.
                string csv = ExportDataGrid(true, datagridMainTable);
                var saveFileDialog = new SaveFileDialog() {
                    DefaultExt = "csv",
                    Filter = "CSV Files (*.csv)|*.csv|All files (*.*)|*.*",
                    FilterIndex = 1
                };
                if (saveFileDialog.ShowDialog() == true) {
                    using (Stream fileStream = saveFileDialog.OpenFile()) {
                        using (StreamWriter writer = new StreamWriter(fileStream)) {
                            writer.Write(csv);
                            writer.Close();
                        }
                        fileStream.Close();
                    }
                }
            }
        }

        private void btnsurveySubmit_Click(object sender, RoutedEventArgs e) {
            surveyinput surveyResponse = new surveyinput();
            // Takes the Name of the checked radio button in each of the fifteen panels. Every
            // child is cast to RadioButton, so a panel holding any other control type throws here,
            // and a panel with nothing checked leaves that answer unset.
            foreach (RadioButton ra in sprb1.Children) {

                if (ra.IsChecked == true) {
                    surveyResponse.RadioButton1 = ra.Name.ToString();
                }
            }
            foreach (RadioButton ra in sprb2.Children) {

                if (ra.IsChecked == true) {
                    surveyResponse.RadioButton2 = ra.Name.ToString();
                }
            }
            foreach (RadioButton ra in sprb3.Children) {

                if (ra.IsChecked == true) {
                    surveyResponse.RadioButton3 = ra.Name.ToString();
                }
            }
            foreach (RadioButton ra in sprb4.Children) {
                if (ra.IsChecked == true) {
                    surveyResponse.RadioButton4 = ra.Name.ToString();
                }
            }
            foreach (RadioButton ra in sprb5.Children) {
                if (ra.IsChecked == true) {
                    surveyResponse.RadioButton5 = ra.Name.ToString();
                }
            }
            foreach (RadioButton ra in sprb6.Children) {
                if (ra.IsChecked == true) {
                    surveyResponse.RadioButton6 = ra.Name.ToString();
                }
            }
            foreach (RadioButton ra in sprb7.Children) {
                if (ra.IsChecked == true) {
                    surveyResponse.RadioButton7 = ra.Name.ToString();
                }
            }
            foreach (RadioButton ra in sprb8.Children) {
                if (ra.IsChecked == true) {
                    surveyResponse.RadioButton8 = ra.Name.ToString();
                }
            }
            foreach (RadioButton ra in sprb9.Children) {
                if (ra.IsChecked == true) {
                    surveyResponse.RadioButton9 = ra.Name.ToString();
                }
            }
            foreach (RadioButton ra in sprb10.Children) {
                if (ra.IsChecked == true) {
                    surveyResponse.RadioButton10 = ra.Name.ToString();
                }
            }
            foreach (RadioButton ra in sprb11.Children) {
                if (ra.IsChecked == true) {
                    surveyResponse.RadioButton11 = ra.Name.ToString();
                }
            }
            foreach (RadioButton ra in sprb12.Children) {
                if (ra.IsChecked == true) {
                    surveyResponse.RadioButton12 = ra.Name.ToString();
                }
            }
            foreach (RadioButton ra in sprb13.Children) {
                if (ra.IsChecked == true) {
                    surveyResponse.RadioButton13 = ra.Name.ToString();
                }
            }
            foreach (RadioButton ra in sprb14.Children) {
                if (ra.IsChecked == true) {
                    surveyResponse.RadioButton14 = ra.Name.ToString();
                }
            }
            foreach (RadioButton ra in sprb15.Children) {
                if (ra.IsChecked == true) {
                    surveyResponse.RadioButton15 = ra.Name.ToString();
                }
            }
            // The name is checked before the email, and a blank name returns without sending.
            if (textGivenname.Text != "") {
                surveyResponse.givenname = textGivenname.Text;
            } else {
                MessageBox.Show("Name can not be blank!");
                textGivenname.Focus();
                return;
            }

            if (textEmailid.Text.Length == 0) {
                MessageBox.Show("Email can not be blank!");
                textEmailid.Focus();
            } else if (!Regex.IsMatch(textEmailid.Text, @"^[a-zA-Z][\w\.-]*[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$")) {
                MessageBox.Show("Enter a valid email.");
                textEmailid.Select(0, textEmailid.Text.Length);
                textEmailid.Focus();
            } else {
                surveyResponse.emailid = textEmailid.Text;

                // Send this response to the server. 
                StringBuilder SOAPstr = new StringBuilder();
                // Name, email and the fifteen answers are sent as URL-encoded query parameters in
                // one GET.
                SOAPstr.Append("http://www.datacatalog.example/survey_vars.php");
                SOAPstr.Append("?givenname=" + HttpUtility.UrlEncode((surveyResponse.givenname)));
                SOAPstr.Append("&emailid=" + HttpUtility.UrlEncode((surveyResponse.emailid)));
                SOAPstr.Append("&rb1=" + HttpUtility.UrlEncode((surveyResponse.RadioButton1)));
                SOAPstr.Append("&rb2=" + HttpUtility.UrlEncode((surveyResponse.RadioButton2)));
                SOAPstr.Append("&rb3=" + HttpUtility.UrlEncode((surveyResponse.RadioButton3)));
                SOAPstr.Append("&rb4=" + HttpUtility.UrlEncode((surveyResponse.RadioButton4)));
                SOAPstr.Append("&rb5=" + HttpUtility.UrlEncode((surveyResponse.RadioButton5)));
                SOAPstr.Append("&rb6=" + HttpUtility.UrlEncode((surveyResponse.RadioButton6)));
                SOAPstr.Append("&rb7=" + HttpUtility.UrlEncode((surveyResponse.RadioButton7)));
                SOAPstr.Append("&rb8=" + HttpUtility.UrlEncode((surveyResponse.RadioButton8)));
                SOAPstr.Append("&rb9=" + HttpUtility.UrlEncode((surveyResponse.RadioButton9)));
                SOAPstr.Append("&rb10=" + HttpUtility.UrlEncode((surveyResponse.RadioButton10)));
                SOAPstr.Append("&rb11=" + HttpUtility.UrlEncode((surveyResponse.RadioButton11)));
                SOAPstr.Append("&rb12=" + HttpUtility.UrlEncode((surveyResponse.RadioButton12)));
                SOAPstr.Append("&rb13=" + HttpUtility.UrlEncode((surveyResponse.RadioButton13)));
                SOAPstr.Append("&rb14=" + HttpUtility.UrlEncode((surveyResponse.RadioButton14)));
                SOAPstr.Append("&rb15=" + HttpUtility.UrlEncode((surveyResponse.RadioButton15)));
                HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(SOAPstr.ToString());
                // The response is closed unread. The thank-you window opens without waiting for it.
                httpRequest.BeginGetResponse(new AsyncCallback(GetResult), httpRequest);

                inputSurvey Close = new inputSurvey();
                // The thank-you window opens right after the request starts, whether or not the
                // request later succeeds.
                Close.Show();

            }
        }
        /// <summary>
        /// Completes the survey request and closes the response unread; an exception from
        /// EndGetResponse is not caught here.
        /// </summary>
        private void GetResult(IAsyncResult asynchronousResult) {
            HttpWebRequest request = (HttpWebRequest)asynchronousResult.AsyncState;
            request.EndGetResponse(asynchronousResult).Close();
        }
        private void btnHelparea_Click(object sender, RoutedEventArgs e) {
            ChildWindow cw = new help_selectarea();
            cw.Show();
        }

        private void btnDatewebservices_Click(object sender, RoutedEventArgs e) {
            ChildWindow cw = new help_selectweb();
            cw.Show();
        }

        private void btnHelpkeyword_Click(object sender, RoutedEventArgs e) {
            ChildWindow cw = new help_selectkeywords();
            cw.Show();
        }

        private void btnLoadshape_Click(object sender, RoutedEventArgs e) {
            string region_name;
            // Works only when the watershed option is checked and a region is selected.
            if ((cbWatershedvalue.SelectedIndex >= 0) && (rbWater.IsChecked == true)) {
                region_name = cbWatershedvalue.SelectedItem.ToString();
                string query_txt;
                // Single quotes are doubled as in an SQL string literal, e.g. O'Neil becomes
                // O''Neil. The query text is only shown in textString here.
                query_txt = "Select * from us_huc8b where reg_name = '" + region_name.Replace("'", "''") + "'";
                textString.Text = query_txt;
            }
        }

        /// <summary>
        /// Row model for one service checkbox. Each setter raises PropertyChanged even when the
        /// value is unchanged, so bound checkboxes follow changes made in code, such as
        /// CheckBox_Checked setting IsChecked.
        /// </summary>
        public class ListItem : INotifyPropertyChanged {
            string name;
            bool isChecked;

            public string Name {
                get { return name; }
                set {
                    name = value;
                    RaiseEvent("Name");
                }
            }
            public bool IsChecked {
                get { return isChecked; }
                set {
                    isChecked = value;
                    RaiseEvent("IsChecked");
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;
            private void RaiseEvent(string propertyName) {
                if (PropertyChanged != null) {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}

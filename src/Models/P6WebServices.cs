/*
 * Reads schedule data from the SOAP services behind the p6ws client proxies and turns activities
 * into Task objects for a Project. Login keeps the session cookie from the authentication response
 * in a static field. Each Load method builds a fresh client with GetWSBinding, adds the security
 * and database-instance headers inside an OperationContextScope, and replays that cookie through
 * AddCookies. LoadUDFs fills the code lists offered for mapping, and the chosen mapping in Data
 * drives CreateTasksFromP6WS when it picks each task's dates, positions and codes. LoadProject
 * fills a project with new tasks, while ReSync merges fresh tasks into an existing one under the
 * Sync flags; service errors are shown in a message box and passed to callers as null or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using BrateTro.p6ws;
using BrateTro.p6ws.activities;
using BrateTro.p6ws.authenticate;
using BrateTro.p6ws.eps;
using BrateTro.p6ws.projects;
using BrateTro.p6ws.udftype;
using BrateTro.p6ws.udfvalue;
using BrateTro.ViewModels;
using OperationContext = System.ServiceModel.OperationContext;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using System.Net;
using BrateTro.Helper;

namespace BrateTro.Models
{
    /// <summary>
    /// Only Credentials, ProjectIds, ProjectNames and Data are data members; the code lists and the
    /// session cookie are not part of the serialized form and are set by the constructor, LoadUDFs
    /// and Login.
    /// </summary>
    [DataContract]
    public class P6WebServices
    {
        [DataMember]
        public P6WSCreds Credentials;
        [DataMember]
        public List<int> ProjectIds { get; set; }
        [DataMember]
        public List<string> ProjectNames { get; set; }
        [DataMember]
        public P6WSData Data;

        /// <summary>
        /// Choices offered for mapping UDF values onto tasks, filled first by InitCodes and then by
        /// LoadUDFs; each entry's Id is either a built-in date code or a UDF type ObjectId as text.
        /// </summary>
        public List<P6WSUDF> TextCodes { get; private set; }
        public List<P6WSUDF> NumberCodes { get; private set; }
        public List<P6WSUDF> StartDateCodes { get; private set; }
        public List<P6WSUDF> FinishDateCodes { get; private set; }

        /// <summary>
        /// Static, so the cookie from the last successful Login is shared by every instance and
        /// replayed by AddCookies on each later Load call; while it is null or empty no cookie is
        /// sent.
        /// </summary>
        private static string _sessionCookie;

        /// <summary>
        /// Resets the project selection and the mapping data; the constructor calls it before
        /// InitCodes.
        /// </summary>
        private void Init()
        {
            ProjectIds = new List<int>();
            ProjectNames = new List<string>();
            Data = new P6WSData();
        }

        /// <summary>
        /// The code lists hold only their fixed entries until LoadUDFs is called.
        /// </summary>
        public P6WebServices(P6WSCreds creds)
        {
            Credentials = creds;
            Init();
            InitCodes();
        }

        private void InitCodes()
        {
            TextCodes = new List<P6WSUDF>();
            NumberCodes = new List<P6WSUDF>();
            StartDateCodes = new List<P6WSUDF>();
            FinishDateCodes = new List<P6WSUDF>();

            // The text and number lists each begin with a single -None- entry ahead of any UDF
            // types added later.
            TextCodes.Add(new P6WSUDF { Name = "-None-", Id = "" });
            NumberCodes.Add(new P6WSUDF { Name = "-None-", Id = "" });

            // The start and finish lists begin with the built-in codes ES, LS, EF and LF, which
            // CreateTasksFromP6WS reads from the activity's own date fields instead of looking up
            // a UDF value.
            StartDateCodes.Add(new P6WSUDF { Name = "Early Start", Id = "ES" });
            StartDateCodes.Add(new P6WSUDF { Name = "Late Start", Id = "LS" });
            FinishDateCodes.Add(new P6WSUDF { Name = "Early Finish", Id = "EF" });
            FinishDateCodes.Add(new P6WSUDF { Name = "Late Finish", Id = "LF" });
        }

        /// <summary>
        /// Only fields whose subject area is Activity are kept, and each one goes into the list for its
        /// data type. Integer and Double both count as number codes. Other data types are ignored.
        /// </summary>
        private void AddUdfs(UDFType[] udfs)
        {
            foreach (var udf in udfs)
            {
                if (udf.SubjectArea == UDFTypeSubjectArea.Activity)
                {
                    switch (udf.DataType)
                    {
                        case UDFTypeDataType.Integer:
                        case UDFTypeDataType.Double:
                            // Id holds the UDF type ObjectId as text, the form the GetUDF*Val
                            // helpers compare against UDFTypeObjectId.ToString().
                            NumberCodes.Add(new P6WSUDF { Name = udf.Title, Id = udf.ObjectId.ToString() });
                            break;
                        case UDFTypeDataType.StartDate:
                            StartDateCodes.Add(new P6WSUDF { Name = udf.Title, Id = udf.ObjectId.ToString() });
                            break;
                        case UDFTypeDataType.FinishDate:
                            FinishDateCodes.Add(new P6WSUDF { Name = udf.Title, Id = udf.ObjectId.ToString() });
                            break;
                        case UDFTypeDataType.Text:
                            TextCodes.Add(new P6WSUDF { Name = udf.Title, Id = udf.ObjectId.ToString() });
                            break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Asks the authentication service for its database instances, sending only the security
        /// header: no database-instance header and no session cookie are added. Any exception is
        /// shown to the user and null is returned.
        /// </summary>
        public ReadDatabaseInstancesResponseDatabaseInstance[] GetDbInstances()
        {
            var authenticationServicePortTypeClient = new AuthenticationServicePortTypeClient(
               GetWSBinding("Authentication", Credentials.RemoteAddress),
                new EndpointAddress(Credentials.RemoteAddress + "AuthenticationService"));
            using (new OperationContextScope(authenticationServicePortTypeClient.InnerChannel))
            {
                try
                {
                    // The header goes into the scope's outgoing headers, so it only travels with
                    // calls made inside this using block.
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        new SoapSecurityHeader(
                            Credentials));
                    // The request for ReadDatabaseInstances carries no data, so a plain object
                    // fills its parameter.
                    var response = authenticationServicePortTypeClient.ReadDatabaseInstances(new object());
                    return response;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return null;
                }
            }
        }

        /// <summary>
        /// Logs in with the user name, password and database instance from Credentials and returns
        /// the service's result. On success the Set-Cookie header of the HTTP response is kept in
        /// _sessionCookie so the Load methods can reuse the session. Exceptions from building the
        /// client or from the call are shown in a message box and give false.
        /// </summary>
        public bool Login()
        {
            try
            {
                var authenticationServicePortTypeClient = new AuthenticationServicePortTypeClient(
                GetWSBinding("Authentication", Credentials.RemoteAddress),
                new EndpointAddress(Credentials.RemoteAddress + "AuthenticationService"));

                using (new OperationContextScope(authenticationServicePortTypeClient.InnerChannel))
                {
                    try
                    {
                        OperationContext.Current.OutgoingMessageHeaders.Add(
                            new SoapSecurityHeader(
                                Credentials));
                        // DatabaseInstanceIdSpecified has to be true, or the generated proxy
                        // leaves the instance id out of the request.
                        var login = new Login
                        {
                            UserName = Credentials.UserName,
                            Password = Credentials.Password,
                            DatabaseInstanceId = Credentials.DatabaseInstanceId,
                            DatabaseInstanceIdSpecified = true
                        };
                        var result = authenticationServicePortTypeClient.Login(login);
                        // Incoming message properties are read while the scope is still open,
                        // right after the call. The whole header value is stored; AddCookies later
                        // parses the name and value out of it.
                        _sessionCookie = ((HttpResponseMessageProperty)OperationContext.Current.IncomingMessageProperties[HttpResponseMessageProperty.Name]).Headers["Set-Cookie"];
                        return result.Return;
                    }
                    catch (Exception e)
                    { MessageBox.Show(e.Message.ToString()); }
                }
            }
            catch (Exception ee) { MessageBox.Show(ee.Message.ToString()); }

            return false;
        }

        /// <summary>
        /// Turns the stored Set-Cookie text into a cookie on the channel's cookie container, which
        /// the channel exposes because GetWSBinding sets AllowCookies. For example "name=value;
        /// Path=/" splits on '=' into "name", "value; Path" and "/", so the name is "name" and the
        /// part of "value; Path" before ';' gives value "value"; the attributes are dropped.
        /// </summary>
        private void AddCookies(IClientChannel ichannel)
        {
            if (String.IsNullOrEmpty(_sessionCookie) == false)
            {
                var cm = ichannel.GetProperty<IHttpCookieContainerManager>();
                // A new container replaces any earlier one on this channel, so this single cookie
                // is all that is sent.
                cm.CookieContainer = new CookieContainer();
                var parts = _sessionCookie.Split('=');
                var name = parts[0];
                var value = parts[1].Split(';')[0];
                Cookie c = new Cookie(name, value);
                // The cookie is bound to the RemoteAddress URI, the base on which every service
                // endpoint here is built.
                cm.CookieContainer.Add(new Uri(Credentials.RemoteAddress ?? ""), c);
            }
        }

        /// <summary>
        /// Reads every EPS node (empty filter) with only the listed fields filled: ObjectId,
        /// ParentObjectId and SequenceNumber for the structure, Name and OBSName for display.
        /// Returns null after showing the error if the call fails.
        /// </summary>
        public EPS[] LoadEps()
        {
            var eps = new EPSPortTypeClient(
                GetWSBinding("EPSPort", Credentials.RemoteAddress),
                new EndpointAddress(Credentials.RemoteAddress + "EPSService"));
            using (new OperationContextScope(eps.InnerChannel))
            {
                OperationContext.Current.OutgoingMessageHeaders.Add(
                    new SoapSecurityHeader(
                        Credentials));
                // Each Load method adds this same pair of headers plus the cookie before its call;
                // the second header carries the database instance id from Credentials.
                OperationContext.Current.OutgoingMessageHeaders.Add(new SoapDatabaseInstanceId(
                      Credentials.DatabaseInstanceId));
                AddCookies(eps.InnerChannel);

                try
                {
                    return eps.ReadEPS(new ReadEPS
                    {
                        Filter = "",
                        Field = new[] {
                            EPSFieldType.ObjectId,
                            EPSFieldType.Name,
                            EPSFieldType.OBSName,
                            EPSFieldType.ParentObjectId,
                            EPSFieldType.SequenceNumber,
                        }
                    });
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            return null;
        }

        /// <summary>
        /// Same pattern as LoadEps for projects: all projects with ObjectId, Name, Id, WBSObjectId
        /// and ParentEPSObjectId, or null on failure.
        /// </summary>
        public p6ws.projects.Project[] LoadProjects()
        {
            var eps = new ProjectPortTypeClient(
                GetWSBinding("ProjectPort", Credentials.RemoteAddress),
                new EndpointAddress(Credentials.RemoteAddress + "ProjectService"));
            using (new OperationContextScope(eps.InnerChannel))
            {
                OperationContext.Current.OutgoingMessageHeaders.Add(
                    new SoapSecurityHeader(
                        Credentials));
                OperationContext.Current.OutgoingMessageHeaders.Add(new SoapDatabaseInstanceId(
                      Credentials.DatabaseInstanceId));
                AddCookies(eps.InnerChannel);

                try
                {
                    return eps.ReadProjects(new ReadProjects()
                    {
                        Filter = "",
                        Field = new[] {
                            ProjectFieldType.ObjectId,
                            ProjectFieldType.Name,
                            ProjectFieldType.Id,
                            ProjectFieldType.WBSObjectId,
                            ProjectFieldType.ParentEPSObjectId,
                        }
                    });

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the UDF types ordered by Title and hands them to AddUdfs, which appends those of
        /// the Activity subject area to the code lists, so each list keeps its fixed entries first
        /// and then titles in order. On failure the lists keep what they held and only the message
        /// box shows the error.
        /// </summary>
        public void LoadUDFs()
        {
            var udfType = new UDFTypePortTypeClient(
                GetWSBinding("UDFTypePort", Credentials.RemoteAddress),
                new EndpointAddress(Credentials.RemoteAddress + "UDFTypeService")
            );
            using (new OperationContextScope(udfType.InnerChannel))
            {
                OperationContext.Current.OutgoingMessageHeaders.Add(
                    new SoapSecurityHeader(
                        Credentials));
                OperationContext.Current.OutgoingMessageHeaders.Add(new SoapDatabaseInstanceId(
                      Credentials.DatabaseInstanceId));
                AddCookies(udfType.InnerChannel);

                try
                {
                    var res = udfType.ReadUDFTypes(new ReadUDFTypes()
                    {
                        Filter = "",
                        OrderBy = "Title",
                        Field = new[] {
                            UDFTypeFieldType.Title,
                            UDFTypeFieldType.ObjectId,
                            UDFTypeFieldType.DataType,
                            UDFTypeFieldType.SubjectArea
                        }
                    });
                    AddUdfs(res);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Reads all activities of one project with the listed fields; null on failure, which
        /// CreateTasksFromP6WS treats as a failed load.
        /// </summary>
        private Activity[] LoadActivities(int? projId)
        {
            var activities = new ActivityPortTypeClient(
                GetWSBinding("ActivityPort", Credentials.RemoteAddress),
                new EndpointAddress(Credentials.RemoteAddress + "ActivityService"));
            using (new OperationContextScope(activities.InnerChannel))
            {
                OperationContext.Current.OutgoingMessageHeaders.Add(
                    new SoapSecurityHeader(
                        Credentials));
                OperationContext.Current.OutgoingMessageHeaders.Add(new SoapDatabaseInstanceId(
                      Credentials.DatabaseInstanceId));
                AddCookies(activities.InnerChannel);

                try
                {
                    // The filter text is built from the id, so 4512 gives "ProjectObjectId =
                    // 4512".
                    return activities.ReadActivities(new ReadActivities()
                    {
                        Filter = $"ProjectObjectId = {@projId}",
                        Field = new[] {
                            ActivityFieldType.ProjectObjectId,
                            ActivityFieldType.ProjectId,
                            ActivityFieldType.ObjectId,
                            ActivityFieldType.Id,
                            ActivityFieldType.Name,
                            ActivityFieldType.WBSName,
                            ActivityFieldType.WBSCode,
                            ActivityFieldType.WBSPath,
                            ActivityFieldType.EarlyStartDate,
                            ActivityFieldType.EarlyFinishDate,
                            ActivityFieldType.LateStartDate,
                            ActivityFieldType.LateFinishDate,
                            ActivityFieldType.IsCritical,
                            ActivityFieldType.ActualStartDate,
                            ActivityFieldType.ActualFinishDate,
                        }
                    });
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            return null;
        }

        /// <summary>
        /// Reads every UDF value in one project and keeps only those whose type's subject area is
        /// Activity; these are later matched to activity ObjectIds through ForeignObjectId. Returns
        /// null on failure, and callers then build tasks without UDF-based fields.
        /// </summary>
        public List<UDFValue> LoadUDFValues(int? projId)
        {
            var udfValueClient = new UDFValuePortTypeClient(
                GetWSBinding("UDFValuePort", Credentials.RemoteAddress),
                new EndpointAddress(Credentials.RemoteAddress + "UDFValueService"));
            using (new OperationContextScope(udfValueClient.InnerChannel))
            {
                OperationContext.Current.OutgoingMessageHeaders.Add(
                    new SoapSecurityHeader(
                        Credentials));
                OperationContext.Current.OutgoingMessageHeaders.Add(new SoapDatabaseInstanceId(
                      Credentials.DatabaseInstanceId));
                AddCookies(udfValueClient.InnerChannel);

                try
                {
                    var udfs = udfValueClient.ReadUDFValues(new ReadUDFValues()
                    {
                        Filter = $"ProjectObjectId = {@projId}",
                        Field = new[] {
                            UDFValueFieldType.ProjectObjectId,
                            UDFValueFieldType.UDFCodeObjectId,
                            UDFValueFieldType.UDFTypeObjectId,
                            UDFValueFieldType.ForeignObjectId,
                            UDFValueFieldType.StartDate,
                            UDFValueFieldType.FinishDate,
                            UDFValueFieldType.Integer,
                            UDFValueFieldType.Double,
                            UDFValueFieldType.Text,
                            UDFValueFieldType.UDFTypeSubjectArea}
                    });
                    var r = new List<UDFValue>();
                    foreach (var udf in udfs)
                    {
                        if (udf.UDFTypeSubjectArea == UDFValueUDFTypeSubjectArea.Activity)
                        {
                            r.Add(udf);
                        }
                    }
                    return r;
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            return null;
        }

        /// <summary>
        /// Each GetUDF*Val helper finds the first value whose UDF type ObjectId, as text, equals
        /// udfId and whose ForeignObjectId equals the activity's ObjectId, and returns one field of
        /// it. A null list or no match gives null.
        /// </summary>
        private DateTime? GetUDFStartDateVal(List<UDFValue> udfvals, string udfId, int? taskId)
        {
            return udfvals?.FirstOrDefault(u => u.UDFTypeObjectId.ToString() == udfId && u.ForeignObjectId == taskId)?.StartDate;
        }

        private DateTime? GetUDFFinishDateVal(List<UDFValue> udfvals, string udfId, int? taskId)
        {
            return udfvals?.FirstOrDefault(u => u.UDFTypeObjectId.ToString() == udfId && u.ForeignObjectId == taskId)?.FinishDate;
        }

        private string GetUDFTextVal(List<UDFValue> udfvals, string udfId, int? taskId)
        {
            return udfvals?.FirstOrDefault(u => u.UDFTypeObjectId.ToString() == udfId && u.ForeignObjectId == taskId)?.Text;
        }

        /// <summary>
        /// Number codes may be Double or Integer UDFs, so Double is used when set and Integer
        /// otherwise; a value with Integer 7 and no Double yields 7.0.
        /// </summary>
        private double? GetUDFDoubleVal(List<UDFValue> udfvals, string udfId, int? taskId)
        {
            var r = udfvals?.FirstOrDefault(u => u.UDFTypeObjectId.ToString() == udfId && u.ForeignObjectId == taskId);
            if (r is UDFValue res)
            {
                if (res.Double != null)
                {
                    return res.Double;
                }
                if (res.Integer != null)
                {
                    return (double)res.Integer;
                }
            }
            return null;
        }

        /// <summary>
        /// Joins the tasks of every selected project in order. If any project's activities cannot
        /// be loaded the whole result is null, discarding tasks already built for earlier projects,
        /// and both callers then stop without touching the task list.
        /// </summary>
        private List<Task> CreateTasksFromP6WS(List<int> projects, P6WSData data, Guid datasetId)
        {
            var r = new List<Task>();
            foreach (var projId in projects)
            {
                var tasks = CreateTasksFromP6WS(projId, data, datasetId);
                if (tasks == null)
                {
                    return null;
                }
                foreach (var task in tasks)
                {
                    r.Add(task);
                }
            }
            return r;
        }

        /// <summary>
        /// Builds one Task per activity of a project, using data to choose where each date,
        /// position and code comes from. Activities are required; UDF values are optional, and if
        /// they fail to load every UDF-based field is null.
        /// </summary>
        private List<Task> CreateTasksFromP6WS(int? projId, P6WSData data, Guid datasetId)
        {
            var r = new List<Task>();
            var activities = LoadActivities(projId);
            if (activities == null)
            {
                return null;
            }
            var udfvals = LoadUDFValues(projId);

            foreach (var activity in activities)
            {
                // ExternalId holds the activity ObjectId and is the key ReSync uses to match
                // tasks; the activity Id becomes the task Name and the activity Name its
                // Description. IsCritical is nullable, so null counts as not critical.
                var task = new Task(false)
                {
                    ExternalId = activity.ObjectId.ToString(),
                    Name = activity.Id,
                    Description = activity.Name,
                    Critical = activity.IsCritical == true,
                    DataSetId = datasetId,
                };
                // An actual date always wins over the mapped one. Otherwise ES or LS picks the
                // early or late date and any other code is treated as a UDF type ObjectId: with
                // StartDate "LS" and no actual start, LateStartDate is used.
                if (activity.ActualStartDate != null)
                {
                    task.StartDate = activity.ActualStartDate;
                }
                else
                {
                    switch (data.StartDate)
                    {
                        case "ES":
                            task.StartDate = activity.EarlyStartDate;
                            break;
                        case "LS":
                            task.StartDate = activity.LateStartDate;
                            break;
                        default:
                            task.StartDate = GetUDFStartDateVal(udfvals, data.StartDate, activity.ObjectId);
                            break;
                    }
                }
                // Finish dates follow the same rule with ActualFinishDate, EF, LF and UDF finish
                // values.
                if (activity.ActualFinishDate != null)
                {
                    task.FinishDate = activity.ActualFinishDate;
                }
                else
                {
                    switch (data.FinishDate)
                    {
                        case "EF":
                            task.FinishDate = activity.EarlyFinishDate;
                            break;
                        case "LF":
                            task.FinishDate = activity.LateFinishDate;
                            break;
                        default:
                            task.FinishDate = GetUDFFinishDateVal(udfvals, data.FinishDate, activity.ObjectId);
                            break;
                    }
                }
                // Positions come from number UDFs and the three codes from text UDFs, each looked
                // up by the type id stored in data.
                task.StartPosition = GetUDFDoubleVal(udfvals, data.StartPos, activity.ObjectId);
                task.EndPosition = GetUDFDoubleVal(udfvals, data.EndPos, activity.ObjectId);
                task.ShapeCode = GetUDFTextVal(udfvals, data.ShapeCode, activity.ObjectId);
                task.LocationCode = GetUDFTextVal(udfvals, data.LocationCode, activity.ObjectId);
                task.FilterCode = GetUDFTextVal(udfvals, data.FilterCode, activity.ObjectId);
                r.Add(task);
            }
            return r;
        }

        /// <summary>
        /// Loads the selected projects into project as new tasks of dataset id, updating the wait
        /// form and status as it goes, and links the dataset to this instance first. If task
        /// creation fails it hides the wait form and returns before UnInit, leaving the task list
        /// as it was.
        /// </summary>
        public void LoadProject(Project project, MainViewModel vm, Guid id)
        {
            vm.ShowWaitForm = true;
            vm.Status = "Loading tasks from P6WS";
            DoEvents();
            project.ActiveDataSet.SourceDataType = SourceDataType.PrimaveraWebService;
            project.ActiveDataSet.P6WS = this;

            vm.Status = "Adding Tasks";
            DoEvents();
            var c = 0;
            var newTasks = CreateTasksFromP6WS(ProjectIds, Data, id);
            if (newTasks == null)
            {
                vm.ShowWaitForm = false;
                return;
            }
            // The additions are bracketed by UnInit and Init, so Init runs once with the full set
            // of new tasks.
            project.UnInit();
            foreach (var task in newTasks)
            {
                // Status updates every 100 tasks: c is tested before it increments, so the first
                // task shows [1], the 101st shows [101], and so on.
                if (c++ % 100 == 0)
                {
                    vm.Status = $"Procesing Task [{c}]";
                    DoEvents();
                }

                bool filter = true;
                // A task is dropped when its shape code is blank and ShapesIgnoreBlank is set, or
                // its filter code is blank and FilterIgnoreBlank is set; null or empty counts as
                // blank here.
                if (Data.ShapesIgnoreBlank == true && String.IsNullOrEmpty(task.ShapeCode))
                {
                    filter = false;
                }
                if (Data.FilterIgnoreBlank == true && String.IsNullOrEmpty(task.FilterCode))
                {
                    filter = false;
                }
                if (filter == true)
                {
                    // Kept tasks get their source task and project back-reference before joining
                    // project.Tasks.
                    task.CreateSourceTask();
                    task._project = project;
                    project.Tasks.Add(task);
                }
            }
            project.Init();
            vm.ShowWaitForm = false;
        }

        /// <summary>
        /// Invokes an empty action on the UI dispatcher at Background priority; the call returns
        /// only after queued work of higher priority, such as layout and rendering, has run, so
        /// status changes made during long synchronous work become visible.
        /// </summary>
        public static void DoEvents()
        {
            Application.Current.Dispatcher.Invoke(() => { }, System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>
        /// Re-reads the selected projects and merges them into project for dataset id. Tasks are
        /// matched on ExternalId and DataSetId: matches are updated one field group at a time,
        /// unmatched ones are added only with SyncCreateNew, and with SyncDelete linked tasks
        /// missing from the fetch are removed.
        /// </summary>
        internal void ReSync(Project project, MainViewModel vm, Guid id)
        {
            // A login dialog is shown when no password is stored or Login fails; cancelling it
            // ends the resync, and accepting replaces Credentials with the dialog's result.
            if (string.IsNullOrEmpty(Credentials.Password) || Login() == false)
            {
                var wizPwd = new Views.P6WSLogin(Credentials.RemoteAddress);
                var resPwd = wizPwd.ShowDialog();
                if (resPwd == true)
                {
                    Credentials = wizPwd._creds;
                }
                else
                {
                    return;
                }
            }

            vm.ShowWaitForm = true;
            // ProjectNames needs at least one entry, as First throws on an empty list.
            vm.Status = $"Syncronising '{ProjectNames.First()}'";
            DoEvents();
            var log = new LoggerHelper();
            // Sync flags and blank-code rules are read from the dataset's stored P6WS data, while
            // the mapping passed to CreateTasksFromP6WS comes from this instance's Data.
            var data = project.ActiveDataSet.P6WS.Data;
            var newTasks = CreateTasksFromP6WS(ProjectIds, Data, id);

            if (newTasks == null)
            {
                vm.ShowWaitForm = false;
                return;
            }

            foreach (var task in newTasks)
            {
                var filter = true;
                // Same blank-code filter as LoadProject, but here whitespace-only codes also count
                // as blank.
                if (data.ShapesIgnoreBlank == true && string.IsNullOrWhiteSpace(task.ShapeCode))
                {
                    filter = false;
                }
                if (data.FilterIgnoreBlank == true && string.IsNullOrWhiteSpace(task.FilterCode))
                {
                    filter = false;
                }
                if (filter == true)
                {
                    // New tasks carry DataSetId id, so only tasks of the same dataset can match.
                    var existingTask = project.Tasks.FirstOrDefault(t => 
                        t.ExternalId == task.ExternalId &&
                        t.DataSetId == task.DataSetId
                    );
                    if (existingTask != null)
                    {
                        // Each flag copies one group of fields from the fetched task onto the
                        // existing one; fields whose flag is off keep their current values.
                        if (data.SyncName)
                        {
                            existingTask.Name = task.Name;
                        }
                        if (data.SyncDescription)
                        {
                            existingTask.Description = task.Description;
                        }
                        if (data.SyncDates)
                        {
                            existingTask.StartDate = task.StartDate;
                            existingTask.FinishDate = task.FinishDate;
                        }
                        if (data.SyncPosition)
                        {
                            existingTask.StartPosition = task.StartPosition;
                            existingTask.EndPosition = task.EndPosition;
                        }
                        if (data.SyncShapeCode)
                        {
                            existingTask.ShapeCode = task.ShapeCode;
                        }
                        if (data.SyncLocationCode)
                        {
                            existingTask.LocationCode = task.LocationCode;
                        }
                        if (data.SyncFilterCode)
                        {
                            existingTask.FilterCode = task.FilterCode;
                        }
                        if (data.SyncCritical)
                        {
                            existingTask.Critical = task.Critical;
                        }
                    }
                    else if (data.SyncCreateNew)
                    {
                        // New tasks are wired up the same way as in LoadProject.
                        task.CreateSourceTask();
                        task._project = project;
                        project.Tasks.Add(task);
                    }
                }
            }
            // Deletion looks only at tasks of this dataset still linked to source, copied to a
            // list first so removing from project.Tasks does not disturb the loop. A task goes
            // when no fetched task has its ExternalId; tasks skipped by the blank-code filter were
            // still fetched, so they are kept.
            if (data.SyncDelete)
            {
                foreach (var test in project.Tasks.Where(t => t.DataSetId == id && t.LinkedToSource == true).ToList())
                {
                    var res = newTasks.FirstOrDefault(t => t.ExternalId == test.ExternalId);
                    if (res == default(Task))
                    {
                        project.Tasks.Remove(test);
                    }
                }
            }
            vm.ShowWaitForm = false;
            // ErrorCount comes from the logger created at the start of the resync; any count above
            // zero is reported in one message.
            if (log.ErrorCount > 0)
            {
                MessageBox.Show($"There were {log.ErrorCount} errors during the import, please check the log for details.");
            }
        }

        /// <summary>
        /// Wraps a URL in an EndpointAddress with no further settings.
        /// </summary>
        public EndpointAddress GetEndpoint(string url)
        {
            return new EndpointAddress(url);
        }

        /// <summary>
        /// Builds the BasicHttpBinding that every client here uses. Receive waits up to 10 minutes
        /// and the other timeouts 1 minute, and message, buffer, string and array limits are raised
        /// to 200000000 so large responses fit within them.
        /// </summary>
        public static Binding GetWSBinding(string name, string url)
        {
            var binding = new BasicHttpBinding();
            binding.Name = name;
            binding.CloseTimeout = TimeSpan.FromMinutes(1);
            binding.OpenTimeout = TimeSpan.FromMinutes(1);
            binding.ReceiveTimeout = TimeSpan.FromMinutes(10);
            binding.SendTimeout = TimeSpan.FromMinutes(1);
            binding.MaxBufferPoolSize = 200000000;
            binding.MaxBufferSize = 200000000;
            binding.MaxReceivedMessageSize = 200000000;
            // AllowCookies gives each channel the cookie container that AddCookies fills.
            binding.AllowCookies = true;
            binding.ReaderQuotas.MaxDepth = 32;
            binding.ReaderQuotas.MaxStringContentLength = 200000000;
            binding.ReaderQuotas.MaxArrayLength = 200000000;
            // A URL starting with https, in any letter case, switches to transport security; any
            // other URL keeps the default mode, None. The URL needs at least five characters,
            // since Substring(0, 5) throws otherwise.
            if (url.ToLower().Substring(0, 5) == "https")
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            return binding;
        }
    }
}

/*
 * Runs the client's login, version check, request retry, lookup lists, quota proxy, FTP upload and
 * record creation against the service process that the ServiceStandIn fixture starts for this
 * class. Most tests read or set the program's static state (GlobalVariable, UserAuth, AppConfig),
 * so most log in first, and those that change a static value keep it and put it back in a finally
 * block. The class is in the same "service" collection as WindowTests, so the two never run at
 * once. Tests that need a peer that drops or splits its answers start their own TcpListener on a
 * free loopback port instead of using the fixture.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using _evvaRen;
using _evvaRen.Class;
using _evvaRen.Models;
using Newtonsoft.Json;
using Xunit;

namespace evvaRen.Tests
{
    /// <summary>
    /// The client's own request, FTP and record helpers against the service stand-in.
    /// </summary>
    [Collection("service")]
    public class ServiceTests : IClassFixture<ServiceStandIn>
    {
        /// <summary>
        /// The fixture for this class; its RunFolder holds the FTP root, and its State() reads the
        /// state.json where the service keeps what it created.
        /// </summary>
        readonly ServiceStandIn server;

        /// <summary>
        /// xUnit passes in the one fixture instance it made for this class, so every test here
        /// talks to the same service process and data.
        /// </summary>
        public ServiceTests(ServiceStandIn server)
        {
            this.server = server;
        }

        [Fact]
        public void LoginTicketCarriesTheUserTypeAndAWrongPasswordIsRefused()
        {
            // A wrong password must come back as status 500 with an error text, not as an
            // exception.
            ServiceResult refused = LoginForm.Login("shop1", "wrong");
            Assert.Equal(500, refused.Status);
            Assert.False(string.IsNullOrEmpty(refused.ErrorMessage));

            // Login fills GlobalVariable.UserType and UserAuth from the returned ticket; logging
            // in as factory1 and then shop1 shows that the second login replaces the first user's
            // type instead of keeping it.
            Assert.Equal(200, LoginForm.Login("factory1", "factory123").Status);
            Assert.Equal(UserTypeEnum.Factory, GlobalVariable.UserType);
            Assert.Equal("U0002", UserAuth.UserId);
            Assert.Equal(200, LoginForm.Login("shop1", "shop123").Status);
            Assert.Equal(UserTypeEnum.Authority, GlobalVariable.UserType);
        }

        [Fact]
        public void VersionCheckMarksTheNewerVersionOfTheService()
        {
            // The fixture writes SVJToolVersion 2.1.0 into the service's data, and the assertion
            // expects the locally read version to be 2.0.0, so CheckVersion must record 2.1.0 as
            // the newer version.
            UpdateHelper.CheckVersion();

            Assert.Equal("2.0.0", AppConfig.CurrentVersion);
            Assert.Equal("2.1.0", AppConfig.NewVersion);
        }

        [Fact]
        public void VersionCheckComparesTheNumbersOfEachPart()
        {
            // Points the check at a temporary version.ini holding 10.0.0; the finally block
            // restores the path so other tests read the usual file again.
            string versionFile = AppConfig.LocalVersionFile;
            AppConfig.LocalVersionFile = Path.Combine(UploadCheckTests.NewFolder(), "version.ini");
            File.WriteAllText(AppConfig.LocalVersionFile, "[General]\r\nversion=10.0.0\r\n");
            try
            {
                UpdateHelper.CheckVersion();
            }
            finally
            {
                AppConfig.LocalVersionFile = versionFile;
            }

            // Worked case: 10.0.0 against the service's 2.1.0 compares 10 with 2 as numbers, so
            // the local version is newer and NewVersion stays empty; compared as text, "10.0.0"
            // would sort before "2.1.0" and be wrongly marked older.
            Assert.Equal("10.0.0", AppConfig.CurrentVersion);
            Assert.Equal(string.Empty, AppConfig.NewVersion);
        }

        [Fact]
        public void RequestsLeaveTheTlsVersionToTheSystem()
        {
            // The https request to port 1 only runs DoService's setup and its result is ignored;
            // the assertion checks that the process-wide SecurityProtocol was not left set to Tls
            // alone.
            ServiceHelper.DoService("https://127.0.0.1:1/web3d.axd", new ServiceData { command = "Security/Login" });
            Assert.NotEqual(System.Net.SecurityProtocolType.Tls, System.Net.ServicePointManager.SecurityProtocol);

            // The same check after ApiHelper's own request.
            ApiHelper.GetToolVersion();
            Assert.NotEqual(System.Net.SecurityProtocolType.Tls, System.Net.ServicePointManager.SecurityProtocol);
        }

        [Fact]
        public void RequestIsSentAgainAfterTheConnectionDrops()
        {
            // A service that drops the first connection without an answer and answers the next one.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            // The peer takes two connections in turn: after a 200 ms pause it reads the request,
            // closes the first connection with no reply, and writes a full HTTP 200 answer on the
            // second (Content-Length 25 is exactly the length of the JSON body). The empty catch
            // keeps the listener's Stop or a failed read from crashing the background thread.
            new Thread(() =>
            {
                try
                {
                    for (int i = 0; i < 2; i++)
                        using (var client = listener.AcceptTcpClient())
                        {
                            var stream = client.GetStream();
                            Thread.Sleep(200);
                            stream.Read(new byte[65536], 0, 65536);
                            byte[] reply = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 25\r\nConnection: close\r\n\r\n{\"Status\":200,\"JSON\":\"1\"}");
                            if (i == 1)
                                stream.Write(reply, 0, reply.Length);
                        }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
            var messages = new List<string>();
            // Port 0 above let the system pick a free port; it is read back from LocalEndpoint
            // here, and messages.Add collects whatever DoService reports while retrying.
            ServiceResult result = ServiceHelper.DoService("http://127.0.0.1:" + ((System.Net.IPEndPoint)listener.LocalEndpoint).Port + "/web3d.axd", new ServiceData { command = "Security/Login" }, messages.Add);
            listener.Stop();

            // Status 200 can only come from the second connection, so DoService must have sent the
            // request again; exactly one message must reach the callback on the way.
            Assert.Equal(200, result.Status);
            Assert.Single(messages);
        }

        [Fact]
        public void LookupListsLoadForTheUploadWindow()
        {
            // The lookup calls need a logged-in user and fill GlobalVariable's Colors, Styles,
            // Brands and DesignMaterialPropertys from the service; the names asserted below come
            // from the service's data.json.
            LoginForm.Login("shop1", "shop123");
            ServiceBLLHelper.GetColors();
            ServiceBLLHelper.GetStyles();
            ServiceBLLHelper.GetBrands();
            ServiceBLLHelper.GetMaterialProperty();

            Assert.Contains(GlobalVariable.Colors, c => c.CategoryName == "白色");
            Assert.Contains(GlobalVariable.Styles, c => c.CategoryName == "北欧");
            Assert.NotEmpty(GlobalVariable.Brands);
            Assert.Contains(GlobalVariable.DesignMaterialPropertys, d => d.ItemName == "石材");
        }

        [Fact]
        public void QuotaIsReadAndLoweredThroughTheProxy()
        {
            LoginForm.Login("factory1", "factory123");
            // Reads the department's remaining model quota, lowers it by 2 through
            // reduceAssetsCost, then reads it again: if the first read gives 10, the second must
            // give 8, which shows the reduction was stored and not only answered.
            ServiceData read = new ServiceData { command = "api/services/bcs/assetscost/getAssetsCost" };
            read.Params.Add("DeptId", GlobalVariable.GlobalTicket.DeptId);
            decimal before = ServiceHelper.BusinessService<Assets>(AppConfig.BusinessServiceUrl, read).result.ModelSurplus;

            ServiceData reduce = new ServiceData { command = "api/services/bcs/assetsCost/reduceAssetsCost" };
            reduce.Params.Add("AssetsType", "Model");
            reduce.Params.Add("DeptId", GlobalVariable.GlobalTicket.DeptId);
            reduce.Params.Add("Value", 2);
            ServiceHelper.BusinessService<Tuple<bool, string>>(AppConfig.BusinessServiceUrl, reduce);

            Assert.Equal(before - 2, ServiceHelper.BusinessService<Assets>(AppConfig.BusinessServiceUrl, read).result.ModelSurplus);
        }

        [Fact]
        public void QuotaReadWithoutAValidLoginGivesNoResult()
        {
            // Clears the static auth code so the request goes without a valid login; the finally
            // block puts it back for later tests.
            string authCode = UserAuth.AuthCode;
            UserAuth.AuthCode = string.Empty;
            ServiceData read = new ServiceData { command = "api/services/bcs/assetscost/getAssetsCost" };
            read.Params.Add("DeptId", "D0002");
            try
            {
                // Without a valid login the proxy must give a null result rather than throw.
                Assert.Null(ServiceHelper.BusinessService<Assets>(AppConfig.BusinessServiceUrl, read).result);
            }
            finally
            {
                UserAuth.AuthCode = authCode;
            }
        }

        [Fact]
        public void ModelFolderUploadFinishesInTheQueueAndLeavesTheUsersFolder()
        {
            LoginForm.Login("shop1", "shop123");
            // Builds one model folder, resets it into a work folder, zips the work folder beside
            // it and uploads the zip to ALL/<user>/<name>_<timestamp>@<user>.zip; the queue record
            // is registered from FtpSocket's success callback, after the transfer.
            string root = UploadCheckTests.NewFolder();
            UploadCheckTests.WriteModel(root, "chair");
            GlobalVariable.UploadType.Type = UploadTypeEnum.Model;
            DirectoryInfo work = DirectoryAction.ResetModelDirectoryStruct(root);
            string zipPath = work.Parent.FullName + @"\" + work.Name + ".zip";
            Assert.True(new ZipHelper().CompressionZip(work.FullName, zipPath));
            string serverPath = "ALL/" + UserAuth.UserName;
            string serverName = work.Name + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "@" + UserAuth.UserName + ".zip";
            UploadFileQueue queue = new UploadFileQueue { AUTHCODE = UserAuth.AuthCode, AUTHOR = UserAuth.UserName, CREATEDATE = DateTime.Now, FILENAME = work.Name, FILEPATH = serverPath + "/" + serverName, FILESIZE = new FileInfo(zipPath).Length, QUETYPE = 3 };
            ServiceData sd = new ServiceData { command = "UploadFileQueue/CreateUploadFileQueueNew", FilePath = queue.FILEPATH };
            sd.Params.Add("authCode", UserAuth.AuthCode);
            sd.Params.Add("jsonUploadFileQueue", JsonConvert.SerializeObject(queue));
            // Set only after the callback's DoService call returns, so Wait(20000) bounds the
            // whole transfer and registration to 20 seconds.
            var registered = new ManualResetEventSlim();
            FtpSocket ftp = new FtpSocket(AppConfig.FtpUser, AppConfig.FtpPwd, serverPath, serverName, zipPath, msg => { });
            ftp.SetSuccessFunction(data => { Assert.Equal(200, ServiceHelper.DoService(AppConfig.ServiceUrl, data).Status); registered.Set(); }, sd);
            ftp.Start(AppConfig.FTPServers);
            Assert.True(registered.Wait(20000));

            ServiceData poll = new ServiceData { command = "UploadFileQueResult/GetUploadFileQueResultAllList" };
            poll.Params.Add("authCode", UserAuth.AuthCode);
            // The where clause is sent as text, so single quotes in the path are doubled; the loop
            // polls up to 50 times with 200 ms pauses, about 10 seconds, until a result row
            // appears.
            poll.Params.Add("where", " and FILEPATH='" + queue.FILEPATH.Replace("'", "''") + "'");
            poll.Params.Add("orderBy", "QUEID4 DESC");
            JsonList<UploadFileQueResult> results = null;
            for (int i = 0; i < 50 && (results == null || results.TotalResults == 0); i++, Thread.Sleep(200))
                results = JsonConvert.DeserializeObject<JsonList<UploadFileQueResult>>(ServiceHelper.DoService(AppConfig.ServiceUrl, poll).JSON);
            // The first result must name chair.3vj; the work folder's parent must then be gone
            // while root's own SVJ/chair/chair.3vj is still there.
            Assert.Contains("chair.3vj", results.ReturnList[0].QUERESULT);
            Thread.Sleep(500);
            Assert.False(Directory.Exists(work.Parent.FullName));
            Assert.True(File.Exists(Path.Combine(root, "SVJ", "chair", "chair.3vj")));
        }

        [Fact]
        public void ProductAndMaterialRecordsAreCreatedFromASheetRow()
        {
            // One DataTable row with the sheet's column headers; the row extension methods read
            // Product, DesignMaterial and tag fields by those header names.
            LoginForm.Login("factory1", "factory123");
            GlobalVariable.UploadType.Type = UploadTypeEnum.MAX;
            var table = new System.Data.DataTable();
            foreach (string column in new[] { "文件名", "素材名称", "产品名称", "标志", "长", "宽", "高" })
                table.Columns.Add(column);
            var row = table.Rows.Add("sofa.zip", "沙发", "沙发", "普通", "2000", "900", "800");

            Product product = row.ReadProductInfo();
            product.DeptId = GlobalVariable.GlobalTicket.DeptId;
            // Each create call returns the new id, which links the next record: the product id
            // goes into the material, the material id into each of its tags.
            product.ProductId = ServiceBLLHelper.CreateProduct(product);
            DesignMaterial material = row.ReadDesignMaterialInfo();
            material.ProductId = product.ProductId;
            material.MaterialId = ServiceBLLHelper.CreateDesignMaterial(material);
            foreach (CategoryTag tag in row.ReadCategoryTagsInfo(material.MaterialId, "DesignMaterial"))
                ServiceBLLHelper.CreateMaterialTag(tag);

            Assert.False(string.IsNullOrEmpty(material.MaterialId));
            // Both new ids must appear in the service's state.json, and with UploadType MAX the
            // row is read as material type Furniture.
            Assert.Contains(product.ProductId, server.State().ToString());
            Assert.Contains(material.MaterialId, server.State().ToString());
            Assert.Equal("Furniture", material.MaterialType);
        }

        [Fact]
        public void BlankBrandStyleAndColourCellsAreNotFound()
        {
            // The lookup lists are loaded first, so a -1 below shows that a blank cell matched no
            // entry, not that the lists were empty.
            LoginForm.Login("shop1", "shop123");
            ServiceBLLHelper.GetColors();
            ServiceBLLHelper.GetStyles();
            ServiceBLLHelper.GetBrands();
            GlobalVariable.UploadType.Type = UploadTypeEnum.MAX;
            var table = new System.Data.DataTable();
            foreach (string column in new[] { "文件名", "产品名称", "品牌", "风格", "颜色" })
                table.Columns.Add(column);
            // Blank brand, style and colour cells must give -1 for the numeric BrandId and Style
            // and the text "-1" for Color on both records.
            var row = table.Rows.Add("sofa.zip", "沙发", "", "", "");

            Product product = row.ReadProductInfo();
            Assert.Equal(-1, product.BrandId);
            Assert.Equal(-1, product.Style);
            Assert.Equal("-1", product.Color);
            Assert.Equal("-1", row.ReadDesignMaterialInfo().Color);
        }

        [Fact]
        public void PriceForAProductTheServiceDoesNotKnowIsAnError()
        {
            LoginForm.Login("factory1", "factory123");

            // P-none is not in the service's data; Assert.Throws demands exactly Exception, so a
            // subclass such as a web or format exception would fail the test.
            Assert.Throws<Exception>(() => ServiceBLLHelper.CreateProductIdToPrice(new ProductIdToPrice { ProductId = "P-none", Code = "sofa", ProductLevel = "0" }));
        }

        [Fact]
        public void PlugInZipFromTheServiceUnpacksIntoTheInstallFolder()
        {
            string folder = UploadCheckTests.NewFolder();
            string zip = Path.Combine(folder, "scripts.zip");
            // Downloads the plug-in zip from MaxPlug_Path; unpacking must create
            // scripts/evvaRen/readme.txt under the target folder.
            new System.Net.WebClient().DownloadFile(AppConfig.MaxPlug_Path, zip);

            Assert.True(new ZipHelper().DeCompressionZip(zip, folder));
            Assert.True(File.Exists(Path.Combine(folder, "scripts", "evvaRen", "readme.txt")));
        }

        [Fact]
        public void PlugInZipCutShortIsReleasedSoItCanBeDownloadedAgain()
        {
            string folder = UploadCheckTests.NewFolder();
            string zip = Path.Combine(folder, "scripts.zip");
            new System.Net.WebClient().DownloadFile(AppConfig.MaxPlug_Path, zip);
            // Cut to 40 bytes the file is no longer a readable zip, so DeCompressionZip must
            // return false; the failed unpack must let go of the file so the same path can be
            // downloaded over and unpacked again.
            using (var cut = new FileStream(zip, FileMode.Open))
                cut.SetLength(40);
            Assert.False(new ZipHelper().DeCompressionZip(zip, folder));

            new System.Net.WebClient().DownloadFile(AppConfig.MaxPlug_Path, zip);
            Assert.True(new ZipHelper().DeCompressionZip(zip, folder));
        }

        [Fact]
        public void UploadGoesOnWhenTheServersGreetingArrivesInTwoParts()
        {
            // The peer sends the 220 greeting split as "220 rea" and, 300 ms later, "dy\r\n";
            // FtpSocket must still take it as one greeting and go on to send exactly "USER
            // up\r\n". ReceiveTimeout and Join(5000) keep a silent client from hanging the test.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            string received = null;
            var peer = new Thread(() =>
            {
                using (var socket = listener.AcceptSocket())
                {
                    socket.ReceiveTimeout = 5000;
                    socket.Send(System.Text.Encoding.ASCII.GetBytes("220 rea"));
                    Thread.Sleep(300);
                    socket.Send(System.Text.Encoding.ASCII.GetBytes("dy\r\n"));
                    byte[] reply = new byte[64];
                    received = System.Text.Encoding.ASCII.GetString(reply, 0, socket.Receive(reply));
                }
            }) { IsBackground = true };
            peer.Start();

            // Start takes a host-to-port map; only the user, password and message callback are
            // needed for this exchange.
            new FtpSocket("up", "pw", TipMsg: msg => { }).Start(new Dictionary<string, int> { { "127.0.0.1", ((System.Net.IPEndPoint)listener.LocalEndpoint).Port } });
            peer.Join(5000);
            listener.Stop();
            Assert.Equal("USER up\r\n", received);
        }

        [Fact]
        public void FtpClientDownloadsDeletesAndMakesFoldersOnTheServer()
        {
            // The FTP root lies in the fixture's run folder, so a file written there is one the
            // FTP server can hand out, and a delete or new folder on the server shows up there.
            string ftproot = Path.Combine(server.RunFolder, "ftproot");
            File.WriteAllText(Path.Combine(ftproot, "client.txt"), "hello");
            FtpClient ftp = new FtpClient(AppConfig.FTPServers, AppConfig.FtpUser, AppConfig.FtpPwd);
            string local = Path.Combine(UploadCheckTests.NewFolder(), "client.txt");

            Assert.True(ftp.Download("client.txt", local));
            Assert.Equal("hello", File.ReadAllText(local));
            Assert.True(ftp.DeleteFile("client.txt"));
            Assert.False(File.Exists(Path.Combine(ftproot, "client.txt")));

            // CheckFtpPath must create every missing level of ALL/client/a, not only the last.
            ftp.CheckFtpPath("ALL/client/a");
            Assert.True(Directory.Exists(Path.Combine(ftproot, "ALL", "client", "a")));
        }
    }
}

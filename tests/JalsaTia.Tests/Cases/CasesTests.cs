using System.Drawing;
using System.IO;
using System.Linq;
using JalsaTia.Scripts;
using UnityEngine.UI;
using Xunit;
using static JalsaTia.Tests.PatientsTests;

namespace JalsaTia.Tests
{
    /// <summary>Case images on the after-sales SFTP server (the sshd that .ci/run starts), picked, uploaded, listed and shown.</summary>
    [Collection("EngineLoop")]
    public class CasesTests
    {
        /// <summary>A PNG of w x h pixels in the app's folder; the player's file dialog will return it.</summary>
        static string Png(App app, string name, int w, int h)
        {
            string path = Path.Combine(app.Dir, name);
            using (var bmp = new Bitmap(w, h)) bmp.Save(path);
            // The file command sets what the next file dialog returns, so Png has to come before
            // the click that opens the picker.
            app.Do("file " + path);
            return path;
        }

        /// <summary>
        /// Path.Combine with RootPath, so the remote file can be opened as a local path.
        /// </summary>
        static string Remote(string name) => Path.Combine(GameConfig.AfterSalesUrlConfig.RootPath, name);

        /// <summary>Uploads two images as a case of the one seeded patient, from its detail screen.</summary>
        static void UploadCase(App app)
        {
            LogIn(app, "周一");
            // The wait lets the patient's detail screen open before AddCasesButton is clicked.
            app.Do("click item(Clone)/personBt", "wait 0.5", "click AddCasesButton");
            Png(app, "a.png", 600, 400);
            app.Do("click PANEL_UP_CASES_VIEW/AddBtn");
            Png(app, "b.png", 300, 500);
            app.Do("click PANEL_UP_CASES_VIEW/AddBtn", "click UpButton");
            Assert.True(app.Shows("UpState/text", "上传成功!"));
        }

        [Fact]
        public void CreatePatientWithThreeImagesAsItsFirstCase()
        {
            using (var app = new App())
            {
                LogIn(app);
                app.Do("click Body/AddUserBt", "type UserInformation/Name/InputField 张三", "type UserInformation/Phone/InputField 13911110000");
                string a = Png(app, "a.png", 600, 400);
                app.Do("click AddCasesGrid/AddBtn");
                Png(app, "b.png", 300, 500);
                // the same file picked again is a third image of its own
                app.Do("click AddCasesGrid/AddBtn", "file " + a, "click AddCasesGrid/AddBtn", "click SaveButton");
                Assert.True(app.Until(() => Rows(app, "name") == "张三"));
                var images = app.Server.Patients.Single(p => p.People.Realname == "张三").People.Mcaseimages;
                // Three images from two files, because a file picked twice counts twice.
                Assert.Equal(3, images.Count);
                foreach (var image in images)
                {
                    using (var full = new Bitmap(Remote(image.Content)))
                    using (var thumb = new Bitmap(Remote(image.Thumbnail)))
                    {
                        // Thumbnails are scaled so their longer side is 256: 600x400 becomes
                        // 256x170 and 300x500 becomes 153x256.
                        Assert.Equal(256, System.Math.Max(thumb.Width, thumb.Height));
                        // Full images keep their original size.
                        Assert.Contains(full.Width + "x" + full.Height, new[] { "600x400", "300x500" });
                    }
                }
                // they are the patient's first case entry, listed and opened from its records
                app.Do("click recordBt", "click PANEL_CHECK_RECORD_VIEW/Body/grid/cases_Bt");
                Assert.True(app.Shows("PANEL_CASES_RECORD_VIEW/Body/Scroll View/Viewport/Content/Item(Clone)/Number", "1"));
                app.Do("click Item(Clone)/Operate");
                Assert.True(app.Until(() => StandIn.Player.Find("PANEL_CASES_INFO_VIEW/Grid").GetComponentsInChildren<RawImage>().Count(r => r.texture != null) == 3));
            }
        }

        [Fact]
        public void UploadCaseAndRefuseOver15MB()
        {
            using (var app = new App(s => Seed(s, "900", "周一")))
            {
                LogIn(app, "周一");
                app.Do("click item(Clone)/personBt", "wait 0.5", "click AddCasesButton");
                string big = Path.Combine(app.Dir, "big.png");
                // One byte over the limit: 15 * 1024 * 1024 + 1 = 15728641 bytes; only the size
                // matters here, not the content.
                using (var f = File.Create(big)) f.SetLength(15 * 1024 * 1024 + 1);
                app.Do("file " + big, "click PANEL_UP_CASES_VIEW/AddBtn");
                Assert.True(Tip(app, "您选择的病例图片大小超过了15M,请修改后上传！！"));
                app.Do("click group/SureButton", "click UpButton");
                // An upload with no images is refused with its own tip.
                Assert.True(Tip(app, "请先添加病例图片！！"));
                app.Do("click group/SureButton");
                // the same file picked twice is uploaded as two images
                string a = Png(app, "a.png", 600, 400);
                app.Do("click PANEL_UP_CASES_VIEW/AddBtn", "file " + a, "click PANEL_UP_CASES_VIEW/AddBtn", "click UpButton");
                Assert.True(app.Shows("UpState/text", "上传成功!"));
                var entry = app.Server.Cases.Single(c => c.Peopleid == "900");
                Assert.Equal(2, entry.Images.Count);
                // Each image has both its full file and its thumbnail on the server.
                Assert.All(entry.Images, i => Assert.True(File.Exists(Remote(i.Content)) && File.Exists(Remote(i.Thumbnail))));
            }
        }

        [Fact]
        public void ListCasesAndOpenFromCacheThenBySftp()
        {
            using (var app = new App(s => Seed(s, "900", "周一")))
            {
                UploadCase(app);
                // back from the upload and the detail to the patient list, then its check records' case button
                app.Do("click Menu/BackButton", "click Menu/BackButton", "click recordBt", "click PANEL_CHECK_RECORD_VIEW/Body/grid/cases_Bt");
                Assert.True(app.Shows("PANEL_CASES_RECORD_VIEW/Body/Scroll View/Viewport/Content/Item(Clone)/Number", "1"));
                for (int pass = 0; pass < 2; pass++)
                {
                    // Pass 0 opens the images as they are; pass 1 first empties BaseDataPath, so
                    // the images have to be fetched again.
                    if (pass == 1)
                    {
                        foreach (string f in Directory.GetFiles(GameConfig.BaseDataPath)) File.Delete(f);
                    }
                    app.Do("click Item(Clone)/Operate");
                    Assert.True(app.Until(() => StandIn.Player.Find("PANEL_CASES_INFO_VIEW/Grid").GetComponentsInChildren<RawImage>().Count(r => r.texture != null) == 2));
                    var thumbs = StandIn.Player.Find("PANEL_CASES_INFO_VIEW/Grid").GetComponentsInChildren<RawImage>().Select(r => r.texture.width + "x" + r.texture.height);
                    // Thumbnails appear in upload order, a.png first and then b.png.
                    Assert.Equal(new[] { "256x170", "153x256" }, thumbs.ToArray());
                    // The second thumbnail's button opens b.png at its full 300x500.
                    StandIn.Player.Find("PANEL_CASES_INFO_VIEW/Grid").GetComponentsInChildren<Button>()[1].onClick.Invoke();
                    var full = StandIn.Player.Find("CasesInfoItem(Clone)/RawImage").GetComponent<RawImage>().texture;
                    Assert.Equal("300x500", full.width + "x" + full.height);
                    // Clicking the full image closes it before the next pass.
                    app.Do("click CasesInfoItem(Clone)");
                }
                // After the second pass, BaseDataPath holds three files again.
                Assert.Equal(3, Directory.GetFiles(GameConfig.BaseDataPath).Length);
            }
        }

        [Fact]
        public void UploadFailureIsReported()
        {
            using (var app = new App())
            {
                LogIn(app);
                // Port 1 is set before saving, so the upload fails.
                GameConfig.AfterSalesUrlConfig.Port = 1;
                app.Do("click Body/AddUserBt", "type UserInformation/Name/InputField 张三", "type UserInformation/Phone/InputField 13911110000");
                Png(app, "a.png", 60, 40);
                app.Do("click AddCasesGrid/AddBtn", "click SaveButton");
                Assert.True(app.Shows("PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/ContentText"));
                Assert.StartsWith("上传异常：", StandIn.Player.Find("PANEL_TIP_VIEW/ContentTextContentSize/BgUpFrame/ContentText").GetComponent<TMPro.TextMeshProUGUI>().text);
                // The loading view must be gone once the error shows.
                Assert.DoesNotContain("PANEL_LOADING_VIEW", app.Player.ScreenText());
                // A failed upload leaves no new patient on the server.
                Assert.Empty(app.Server.Patients.Where(p => p.People.Realname == "张三"));
            }
        }
    }
}

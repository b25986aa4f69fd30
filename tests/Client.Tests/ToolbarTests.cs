using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using UCBrush.BaseClass;
using UCBrush.BLL;
using Xunit;

namespace Client.Tests
{
    public class ToolbarTests
    {
        [Fact]
        public void MapsEachToolOfTheToolbarToItsType()
        {
            var tools = new ToolInfos();
            tools.LoadData();
            var types = XDocument.Load("TransparentBoardTools.xaml").Descendants("Tool")
                .Select(tool => tools.Items.Single(item => item.Value == (string)tool.Attribute("Name")).Key).ToArray();
            Assert.Equal(new[]
            {
                ToolsItemType.Select, ToolsItemType.Brush_Red, ToolsItemType.Brush_Blue, ToolsItemType.Brush_Black,
                ToolsItemType.Eraser, ToolsItemType.ClearAll, ToolsItemType.Save, ToolsItemType.Back
            }, types);
            Assert.Throws<ArgumentException>(() => tools.LoadData());
        }

        [Fact]
        public void MakesTheClassroomRecordFolderUnderTheProgramsFolder()
        {
            GlobalInfos.ExePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string folder = GlobalInfos.ClassroomRecordPath;
            Assert.Equal(Path.Combine(GlobalInfos.ExePath, "ClassroomRecord"), folder);
            Assert.True(Directory.Exists(folder));
        }
    }
}

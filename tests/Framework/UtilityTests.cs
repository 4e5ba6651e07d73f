/*
 * Round-trip tests for helpers that need no database: AppConfig save and read, Encryptioner encode
 * and decode, and Serializer in binary and XML form. Tests that write a file use a random temp
 * name and delete it in finally, so a failed assertion leaves no file behind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Rainbow.Framework.Common;
using Rainbow.Framework.Encryption;
using Rainbow.Framework.Serialization;
using Xunit;

namespace Ralletra.Tests.Framework
{
    public class UtilityTests
    {
        [Fact]
        public void AppConfigSavesConnectionSettingAndItemAndReadsThemBack()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");
            try
            {
                AppConfig config = new AppConfig();
                SQLiteConnectionSetting setting = new SQLiteConnectionSetting();
                setting.DataSource = "data.db3";
                config.ConnectionSettings["default"] = setting;
                // Items holds plain strings here and a list of type descriptions elsewhere; both
                // come back from the saved file.
                config.Items["SkinName"] = "Office 2007 Blue";
                config.Save(path);

                AppConfig read = AppConfig.Read(path);
                IDbConnectionSetting readSetting = (IDbConnectionSetting)read.ConnectionSettings["default"];
                // The setting is read back through IDbConnectionSetting. The SQLite setting
                // reports type SQLite and builds its connection string from DataSource.
                Assert.Equal("SQLite", readSetting.ConnectionType);
                Assert.Equal("Data Source=data.db3", readSetting.ConnectionString);
                Assert.Equal("Office 2007 Blue", read.Items["SkinName"]);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void AppConfigReadOfAMissingFileIsEmpty()
        {
            AppConfig read = AppConfig.Read(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config"));
            // A path that does not exist gives a config with no connection settings rather than an
            // exception.
            Assert.Empty(read.ConnectionSettings);
        }

        [Fact]
        public void EncryptionerDecodesWhatItEncodes()
        {
            Encryptioner encryptioner = new Encryptioner("12345678abc", "87654321");
            string encoded = encryptioner.Encode("物业管理 pms");
            Assert.NotEqual("物业管理 pms", encoded);
            // Decoding with the first key cut to 12345678 still gives the original text. Per this
            // test, characters after the eighth do not change the result.
            Assert.Equal("物业管理 pms", new Encryptioner("12345678", "87654321").Decode(encoded));
        }

        [Fact]
        public void EncryptionerRefusesAShortKey()
        {
            // A seven-character key throws. Assert.Throws passes only for exactly
            // System.Exception, not for a subclass.
            Assert.Throws<Exception>(() => new Encryptioner("1234567", "87654321"));
        }

        [Fact]
        public void SerializerRoundTripsXmlAndBinary()
        {
            List<string> list = new List<string> { "a", "小区" };
            // The binary round trip happens in memory; only the XML form goes through a file.
            Assert.Equal(list, Serializer.BinaryDeserialize<List<string>>(Serializer.BinarySerialize(list)));

            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                Serializer.XmlSerialize(list, path);
                Assert.Equal(list, Serializer.XmlDeserialize<List<string>>(path));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}

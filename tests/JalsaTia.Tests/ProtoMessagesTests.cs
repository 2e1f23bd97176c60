/*
 * Checks the generated protobuf classes in two ways. One populated message from each namespace,
 * with nested messages, repeated fields and Chinese strings, goes through ToByteArray and back
 * through its own descriptor's parser and must compare equal. Every message type of the seven file
 * descriptors must map to a CLR class of the expected name and namespace, whose static Descriptor
 * is that same descriptor object and whose fields all have accessors.
 */
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using IxriTro.Account;
using IxriTro.Check;
using IxriTro.Checkarg;
using IxriTro.Checkup;
using IxriTro.Record;
using IxriTro.WinCheckArg;
using IxriTro.WinCheckup;
using Xunit;

namespace JalsaTia.Tests
{
    public class ProtoMessagesTests
    {
        [Fact]
        public void AMessageOfEachProtoFileSurvivesSerialiseAndParse()
        {
            // One instance is nested in two of the messages below, so both round trips carry the
            // same values.
            var people = new EmptyReturn { Userid = 7, Peopletype = 1, Peopleid = "p-1", Errormsg = "无" };
            var messages = new IMessage[]
            {
                new CaseImagesUp
                {
                    People = people, Totalnum = 2,
                    Mcaseimages = { new caseimages { Thumbnail = "t1", Content = "c1" }, new caseimages { Thumbnail = "t2" } },
                },
                new CheckTemplateSuc
                {
                    Userid = 7, Totalnum = 2,
                    Mchecktemplate = { new CheckTemplate { Templatename = "A", Templateid = 3 }, new CheckTemplate { Templatesort = 1 } },
                },
                new CheckUpReq
                {
                    Peopleid = "p-1", Checktype = 4,
                    MBlendDetection = new BlendDetection { Initialeyepos = 2, Horizontaleyepos = "1,2", ConvergeBreak = "9" },
                },
                new NextCheckArgSuc { Sort = 2, MTitmus = new CheckArgTitmusExamination { Titmus = "40" } },
                new CheckArgFusionInspection { Initialeyepos = 1, Verticaleyepos = "3", Fusionrate = 300 },
                new Fusion { Mode = 2, SeparateBlur = "5", Distanc = 1 },
                new RsTrainInfoSuc
                {
                    Totalnum = 1, Isclock = 1,
                    MList =
                    {
                        new RsTrainInfoList
                        {
                            People = people,
                            MRsSZJTrainInfo = new RsSZJTrainInfo
                            {
                                Totalszjnum = 2,
                                MszjList = { new RsSZJTrainInfoList { Gameid = 1, Traintime = 60 }, new RsSZJTrainInfoList { Gameid = 2 } },
                            },
                        },
                    },
                },
            };

            foreach (var message in messages)
            {
                // Parsing through message.Descriptor.Parser lets one loop handle every message
                // type without naming it.
                var parsed = message.Descriptor.Parser.ParseFrom(message.ToByteArray());
                Assert.Equal(message, parsed);
            }
            // Equality alone does not show which values came back, so the last message is parsed
            // by its own type and two deeply nested fields are read.
            var suc = (RsTrainInfoSuc)messages.Last();
            var back = RsTrainInfoSuc.Parser.ParseFrom(suc.ToByteArray());
            Assert.Equal(60, back.MList[0].MRsSZJTrainInfo.MszjList[0].Traintime);
            Assert.Equal("p-1", back.MList[0].People.Peopleid);
        }

        [Fact]
        public void EveryDescriptorMessageTypeResolvesToItsClass()
        {
            var files = new[]
            {
                AccountProtoReflection.Descriptor, CheckProtoReflection.Descriptor, CheckArgReflection.Descriptor,
                CheckUpArgReflection.Descriptor, RecordProtoReflection.Descriptor, WinCheckArgReflection.Descriptor,
                WinCheckUpArgReflection.Descriptor,
            };
            foreach (var file in files)
            {
                foreach (var type in file.MessageTypes)
                {
                    Assert.NotNull(type.ClrType);
                    // Record's Jsfk* messages are the C# Symedor* classes.
                    Assert.Equal(type.Name.Replace("Jsfk", "Symedor"), type.ClrType.Name);
                    // The proto package's "proto3A" part becomes "IxriTro" in the C# namespace.
                    Assert.Equal(file.Package.Replace("proto3A", "IxriTro"), type.ClrType.Namespace);
                    // The class's own descriptor is the same slot of its holder.
                    Assert.Same(type, type.ClrType.GetProperty("Descriptor").GetValue(null));
                    foreach (var field in type.Fields.InDeclarationOrder())
                        Assert.NotNull(field.Accessor);
                }
            }
        }
    }
}

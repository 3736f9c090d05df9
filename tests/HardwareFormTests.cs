/*
 * Drives HardwareForm through its named text boxes and buttons, checking that encrypting then
 * decrypting restores the text and that undecodable input leaves a message instead.
 */
using System.Windows.Forms;
using Winner.Framework.Encrypt.Tool;
using Xunit;

namespace Tests
{
    public class HardwareFormTests
    {
        /// <summary>
        /// Mixes non-ASCII and ASCII characters so the round trip exercises multi-byte UTF-8.
        /// </summary>
        private const string Text = "硬加密 hardware 123";

        private readonly HardwareForm form = new HardwareForm();

        public HardwareFormTests()
        {
            // PerformClick only raises Click on a control that can be selected, which requires the
            // form to be visible.
            this.form.Show();
        }

        private Control this[string name] => this.form.Controls[name];

        [Fact]
        public void EncryptThenDecryptGivesTheTextBack()
        {
            this["txb_EncodeText"].Text = Text;
            ((Button)this["but_Encode"]).PerformClick();
            Assert.NotEqual("", this["txb_DecodeText"].Text);
            Assert.NotEqual(Text, this["txb_DecodeText"].Text);

            this["txb_EncodeText"].Text = "";
            ((Button)this["but_Decode"]).PerformClick();
            Assert.Equal(Text, this["txb_EncodeText"].Text);
        }

        [Fact]
        public void DecryptOfNoCipherTextShowsTheError()
        {
            this["txb_DecodeText"].Text = "not a cipher text";
            ((Button)this["but_Decode"]).PerformClick();
            // The assertions only check that some text other than the input appears, not its
            // wording.
            Assert.NotEqual("", this["txb_EncodeText"].Text);
            Assert.NotEqual("not a cipher text", this["txb_EncodeText"].Text);
        }
    }
}

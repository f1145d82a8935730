/*
 * Declares a custom attribute holding one public integer, set by its constructor.
 */
using System;

namespace DarkTonic.MasterAudio {
    public class AudioScriptOrder : Attribute {

        public int Order;
        public AudioScriptOrder(int order) {
            Order = order;
        }
    }
}

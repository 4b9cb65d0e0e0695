/*
 * Exposes methods to the page's script through window.external; ComVisible makes the public
 * members callable from script. Many members forward to MainForm or its MessageServer for screen
 * control, power actions, status reads and client messaging. Others do their work here: decoding
 * the page content, turning a signature image into a small GIF, listing files, reading and writing
 * the registry, playing sounds and keeping a string key/value table. callScript works in the other
 * direction and invokes a named function in the loaded page.
 */
using WinTool;
using System;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json;
using System.Collections;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.IO;
using System.Windows.Forms.Layout;
using System.Runtime.Remoting.Messaging;

namespace CloudSignaturePad
{
    [ComVisible(true)]
    public class WindowExternal
    {
        public MainForm myform;
        public WebBrowser mybrowser;
        public Boolean polaris = true;
        //##
        private delegate void JobProcessBackground (String name , String code);
        private delegate void DataProcessBackground ();
        /// <summary>
        /// Created on the first set and kept only in memory for the life of this bridge.
        /// </summary>
        private Hashtable myValueTable = null;
        /// <summary>
        /// Lets SoundPlayer.Play run through BeginInvoke so the script call returns without waiting
        /// for playback.
        /// </summary>
        private delegate void AsyncSoundPlayer();
        //##
        public WindowExternal(MainForm form , WebBrowser browser)
        {
            myform = form;
            mybrowser = browser;            
        }
        //##
        public void showScreen()
        {
            myform.showScreen();
        }
        //##
        public void hideScreen()
        {
            myform.hideScreen();
        }
        //##
        public void checkScreen()
        {
            myform.checkScreen();
        }
        //##
        public String getContent()
        {
            // Development machines prefer the plain content.js two folders above the executable.
            // Otherwise, or when that file is absent, content.data is read, decoded from Base64
            // and returned as UTF-8 text.
            if (myform.isDevMachine == true )
            {
                if ( System.IO.File.Exists(Application.StartupPath + "\\..\\..\\content.js")==true)
                {
                    return WinLibrary.getFileContents(Application.StartupPath + "\\..\\..\\content.js");
                }
                return System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(WinLibrary.getFileContents(Application.StartupPath + "\\content.data")));
            } else {
                return System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(WinLibrary.getFileContents(Application.StartupPath + "\\content.data")));
            }
        }
        //##
        public String getNetworkIP_External()
        {            
            return myform.NetworkIP;
        }
        //##
        public String getNeworkIP_Internal()
        {
            return myform.NetworkIPInternal;
        }
        //##
        public String getPadID()
        {
            return myform.myPadID;
        }
        //##
        public bool getClientConnected()
        {
            return myform.myMessageServer.ClientConnected();            
        }
        //##
        public String getClientName ()
        {            
            return myform.ClientName;
        }
        //##
        public String getClientIP()
        {           
            return myform.ClientIP;
        }
        //##
        public String receiveFromClient()
        {
            return myform.myMessageServer.Receive();
        }
        //##
        public void sendToClient(string data)
        {
            myform.myMessageServer.Send(data);
        }
        //##
        public String getOutputSignature(String base64String)
        {            
            // resize 300 * 100
            byte[] imageSource = Convert.FromBase64String(base64String);
            MemoryStream ms = new MemoryStream(imageSource, 0, imageSource.Length);
            ms.Write(imageSource, 0, imageSource.Length);
            System.Drawing.Bitmap source = new System.Drawing.Bitmap(ms, true);
            // Decodes the Base64 image and scales it with ImageTool.scaleImage using 300 and 100
            // as the target arguments.
            System.Drawing.Bitmap ImageValue = ImageTool.scaleImage(source,300, 100);
            Bitmap bm = new Bitmap(ImageValue.Size.Width , ImageValue.Size.Height);            
            // Drawing onto a canvas cleared to white turns any transparent areas white before the
            // colour reduction.
            Graphics gg = Graphics.FromImage(bm);
            gg.Clear(Color.White);
            gg.DrawImage(ImageValue, 0, 0);
            // Cloning to 1 bit per pixel leaves a two-entry palette. The result is saved as GIF
            // and returned as Base64.
            Bitmap bm1 = bm.Clone(new Rectangle(0,0,bm.Width, bm.Height), System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
            MemoryStream msTarget = new MemoryStream();
            bm1.Save(msTarget, System.Drawing.Imaging.ImageFormat.Gif);
            // The Base64 text is taken before the buffers are disposed.
            String b64Signature = Convert.ToBase64String(msTarget.ToArray());
            gg.Dispose();
            bm1.Dispose();
            bm.Dispose();
            ImageValue.Dispose();
            source.Dispose();
            msTarget.Dispose();
            ms.Dispose();
            return b64Signature;
        }
        //##
        public String getFileList ( String path )
        {
            String[] files = WinLibrary.getDirectoryFiles(path);
            // Returns the names as a JSON array string, e.g. ["a.wav","b.wav"], that the page can
            // parse.
            return JsonConvert.SerializeObject(files);
        }        
        //##
        public void callScript ( String method , Object [] args )
        {
            try
            {
                // Errors are swallowed, such as a missing document or a failing script function.
                mybrowser.Document.InvokeScript(method, args);
            } catch ( Exception e)
            {
                
            }
        }
        //##
        public void callScriptArgument( params String[] list )
        {
            // The first element names the function and the rest become its arguments. For example
            // ("show","a","b") calls show("a","b").
            Object[] argv = new object[list.Length - 1];
            String FuncName = list[0];
            for ( int i=0;i< list.Length-1;i++)
            {
                argv[i] = list[i + 1];
            }
            callScript(FuncName, argv);
        }
        //##
        public void exitProgram ()
        {
            myform.exitProgram();
        }
        //##
        public void restartProgram()
        {
            myform.restartProgram();
        }
        //##
        public void rebootComputer()
        {
            myform.rebootComputer();
        }
        //##
        public void shutdownComputer()
        {
            myform.shutdownComputer();
        }
        //##
        public String getVersion()
        {
            return "CLOUDSIGNATUREPAD 1.0";
        }

        //##
        public void playSound (String path)
        {
            String BasePath = System.Windows.Forms.Application.StartupPath + "\\";
            // Paths are relative to the executable's folder.
            path = BasePath + path;
            try
            {
                System.Media.SoundPlayer myplayer = new System.Media.SoundPlayer(path);
                // Load runs synchronously, so a missing or invalid file throws here and is
                // swallowed. Only Play runs asynchronously.
                myplayer.Load();
                AsyncSoundPlayer asyncPlayer = new AsyncSoundPlayer(myplayer.Play);
                asyncPlayer.BeginInvoke(null, null);
            }
            catch (Exception e)
            {
            }
        }
        //##
        public String registry_Read (String name)
        {
            return WinTool.WinLibrary.registryRead(name);
        }
        //##
        public void registry_Write (String name, String value)
        {
            WinTool.WinLibrary.registryWrite(name,value);
        }
        //##
        public void MemoryTable_setValue ( String Key , String Value )
        {
            if ( myValueTable==null ) myValueTable = new Hashtable();
            // Keys are trimmed and upper-cased, so " name" and "NAME" share one entry. Values are
            // trimmed, and an existing entry is replaced.
            Key = Key.Trim().ToUpper();
            if ( myValueTable.ContainsKey(Key)==true)
            {
                myValueTable.Remove(Key);
            }
            myValueTable.Add(Key, Value.Trim());
        }
        //##
        public String MemoryTable_getValue ( String Key )
        {
            // Returns an empty string when nothing has been stored yet or the key is absent.
            if ( myValueTable==null ) return "";
            Key = Key.Trim().ToUpper();
            if (myValueTable.ContainsKey(Key))
            {
                return (String) myValueTable[Key];
            } else
            {
                return "";
            }
        }      
    }
}

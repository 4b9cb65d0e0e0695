/*
 * Hooks the current AppDomain's AssemblyResolve event so that assemblies the runtime fails to find
 * are supplied from manifest resources embedded in this assembly. RegisterResolver subscribes
 * OnAssemblyResolve. Each request is first checked against a static table keyed by the trimmed
 * full requested name. On a miss, the handler looks for an already loaded assembly with the same
 * simple name. Failing that, it builds a resource name from the simple name, reads that resource,
 * and loads it from memory. If the in-memory load throws, the bytes go to a temp file that is
 * loaded instead, and the loaded assembly is stored in the shared table.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;
using AssemblyLoading;

namespace AssemblyLoading
{
    /// <summary>
    /// AssemblyResolveイベントをフックして、未解決のアセンブリを埋め込みリソースから取得する
    /// </summary>
    class AssemblyResolver
    {
		/*ハッシュテーブルをstatic化しておくことで、アセンブリを使いまわせるようにする(アセンブリは複数回ロードできないので)。AppDomainを作る場合は注意*/
        private static System.Collections.Hashtable assemblyTable = new System.Collections.Hashtable();
		//フック済みか
		private static bool hooked = false;
		
		/// <summary>
		/// The static flag stops later calls from subscribing the handler again, so one resolve
		/// request runs the lookup once instead of once per registration.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RegisterResolver()
		{
			if (!hooked)
			{
				hooked = true;

				//現在のドメイン
				System.AppDomain d = System.AppDomain.CurrentDomain;

				//未解決のアセンブリがあると呼び出されるイベントをフック
				d.AssemblyResolve += new System.ResolveEventHandler(OnAssemblyResolve);
			}
		}
		
		/// <summary>
		/// Returns null when neither the table, the loaded assemblies nor an embedded resource
		/// yields an assembly, and the runtime then reports its usual load failure.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static System.Reflection.Assembly OnAssemblyResolve(object sender, System.ResolveEventArgs args)
		{
			//この名前がキー
			string name = args.Name.Trim();

            System.Reflection.Assembly result = null;
            // Locking the shared table serialises concurrent resolve requests, so two threads do
            // not both load the same resource and add it under one key.
            lock (assemblyTable)
            {
                //アセンブリテーブルから取得してみる
                object cached = assemblyTable[name];

                // Only a table miss searches the loaded assemblies, and a match found there is
                // returned directly without being added to the table.
                if (cached == null)
                {
                    try
                    {
                        //通常の解決を試みる(セキュリティマネージャによるセキュリティチェックは考慮されていない)
                        
                        //アセンブリ名の","より前だけを取る
                        string shortName = GetShortName(name);

                        //現在のアプリドメインで既にロードされているアセンブリから検索する
                        System.Reflection.Assembly[] assemblies = System.AppDomain.CurrentDomain.GetAssemblies();
                        foreach (System.Reflection.Assembly a in assemblies)
                        {
                            if (a.GetName().Name.ToUpper() == shortName.ToUpper())
                            {
                                //存在していれば終了
                                return a;
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // cached is still null here only when no loaded assembly matched, because a match
                // already returned.
                if (cached == null)
                {
                    // The resource name comes from the simple name alone, so every version
                    // requested for one assembly maps to the same resource, and any exception
                    // while building or opening it leaves result null.
                    try
                    {
                        //RSAのキーコンテナをマシンキーストアにする
                        RSACryptoServiceProvider.UseMachineKeyStore = true;

                        //アセンブリ名をUnicode(UTF-16LE)のバイト配列に
                        byte[] nameBytes = System.Text.Encoding.Unicode.GetBytes(GetShortName(name));
                        //バイト配列をBase64にエンコード
                        string resourceName = Lookup.StringTable.Get(3234) + Convert.ToBase64String(Lookup.StringTable.TransformBytes(nameBytes));

                        //マニフェストリソースを名前として取得
                        System.IO.Stream stream = typeof(AssemblyLoading.AssemblyResolver).Assembly.GetManifestResourceStream(resourceName);

                        // A null stream means no resource exists under that name, and result stays
                        // null.
                        if (stream != null)
                        {
                            try
                            {
                                //ストリームからバイト配列に変換
                                System.IO.BinaryReader reader = new System.IO.BinaryReader(stream);

                                //読み込む位置
                                reader.BaseStream.Position = 0;

                                // The whole resource is read into one array because Assembly.Load
                                // takes the image as bytes and the temp-file fallback writes the
                                // same array.
                                byte[] data = new byte[stream.Length];
                                //読み込む
                                reader.Read(data, 0, data.Length);

                                reader.Close();

                                //アセンブリのロード
                                bool loadFailed = false;
                                System.Reflection.Assembly assembly = null;
                                // Only FileLoadException and BadImageFormatException lead to the
                                // file fallback, and any other exception reaches the catch below
                                // and leaves result null.
                                try
                                {
                                    //メモリからロード
                                    assembly = System.Reflection.Assembly.Load(data);
                                }
                                catch (System.IO.FileLoadException)
                                {
                                    //既にロードしちゃってたら、エラーになるので，ロード済みに変更し、名前を変えてロードする
                                    loadFailed = true;
                                }
                                catch (System.BadImageFormatException)
                                {
                                    //アセンブリじゃなかったら、エラーになるのでロード済みに変更する
                                    loadFailed = true;
                                }

                                if (loadFailed)
                                {
                                    //アセンブリファイルの書き込み先
                                    string tempDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), resourceName);
                                    // The temp path is the temp directory, then a folder named
                                    // after the resource name, then the short name with a suffix
                                    // taken from the same string table.
                                    string filePath = System.IO.Path.Combine(tempDir, GetShortName(name) + Lookup.StringTable.Get(3266));

                                    // An existing file is reused only when it holds the same bytes.
                                    if (!System.IO.File.Exists(filePath) || !System.Linq.Enumerable.SequenceEqual(System.IO.File.ReadAllBytes(filePath), data))
                                    {
                                        //フォルダ作成
                                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filePath));

                                        //コピー先ファイルを作成
                                        System.IO.FileStream fileStream = new System.IO.FileStream(filePath, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                                        //読み込んだデータをファイルに書き込む
                                        fileStream.Write(data, 0, data.Length);

                                        // The file is closed before LoadFile opens the same path.
                                        fileStream.Close();
                                    }//if

                                    //名前を変えてロード
                                    assembly = System.Reflection.Assembly.LoadFile(filePath);

                                    //テーブルに登録
                                    assemblyTable.Add(name, assembly);
                                }
                                else
                                {
                                    //テーブルに登録
                                    assemblyTable.Add(name, assembly);
                                }

                                // Reached only after Add succeeded, so a later request with the
                                // same full name is answered from the table.
                                result = assembly;
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // A table hit hands back the stored instance, so an assembly is not loaded
                    // again for the same requested name.
                    result = (System.Reflection.Assembly)cached;
                }
            }
			
            return result;
		}


		//アセンブリ名の","より前だけを取る
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetShortName(string name)
		{
			string o = name.Trim();

			//最初の","を探す
			int index = o.IndexOf(',');

			if (index >= 0)
			{
				//部分文字列に差し替える
				o = o.Substring(0, index);
			}

			return o;
		}
    }//class
}//namespace

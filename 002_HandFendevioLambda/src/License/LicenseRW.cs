/*
 * Reads, checks and writes an XML license file. In that file each Account element, found by its
 * Edition and Ver children, holds an encrypted LicenseInfo text that decodes into a
 * LicenseInfoItem. Reading opens the file shared, extracts the Accounts element and selects the
 * matching Account with XPath. It then passes that Account's text to ReadLicenseFileInfo, which
 * decrypts it through LicenseCipher and fills a fresh item. Writing never edits the file in place:
 * WriteLicenseFile builds the whole new document in a timestamped temp file, either from scratch
 * (CreateLicenseFile) or by merging (EditLicenseFile), then deletes the original and moves the
 * temp file into its place. The instance fields carry the current item and the open streams
 * between these methods, so overlapping calls on one instance would share them.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using System.Reflection;
using Hand.Fendevio.FendevioCommon2;
using System.Globalization;

namespace Hand.Fendevio.Lambda.License
{
    public class LicenseRW
    {
        /// <summary>
        /// キーバージョン
        /// </summary>
        private const string LicenseKeyVersion = "key Version1.0";

        /// <summary>
        /// 魔法陣の[版]に対応したライセンスファイルのバージョン
        /// </summary>
        private const string LicenseItemVersion = "1.0";

        /// <summary>
        /// Set by ReadLicenseFileInfo and GetLicenseKeyInfo, returned by both ReadLicenseFile
        /// overloads and inspected by LicenseInfoItemCheck, which therefore needs it non-null.
        /// </summary>
        private LicenseInfoItem licenseInfoItem;
        /// <summary>
        /// Open only during WriteLicenseFile; EditLicenseFile loads the existing document through
        /// it, and it must be closed before the file is deleted and replaced.
        /// </summary>
        private FileStream licenseFileStream;
        /// <summary>
        /// CreateLicenseFile and EditLicenseFile write the new document into this stream.
        /// TemporaryFileVerification reads it back, so it has to stay open until the swap.
        /// </summary>
        private FileStream licenseTempFileStream;
        /// <summary>
        /// Path chosen by WriteLicenseFile; TemporaryFileDelete and the fallback in EditLicenseFile
        /// reopen or remove the file at this path.
        /// </summary>
        private string licenseTempFile;
        /// <summary>
        /// Reset to true before each validation and set to false by ValidationCallBack on any
        /// schema error, so it reports whether the whole document passed.
        /// </summary>
        private bool IsVerificationResult;

        /// <summary>
        /// ファイルからライセンス情報を読み込む
        /// </summary>
        /// <param name="licenseFileName_">ライセンスファイル</param>
        /// <param name="ProductLicenseFileKey_">ライセンスキー</param>
        /// <returns></returns>
        public LicenseInfoItem ReadLicenseFile(string licenseFileName_, string ProductLicenseFileKey_, int Edition_)
        {
            // Read access with FileShare.ReadWrite lets this read succeed even while
            // WriteLicenseFile holds the file open for ReadWrite with FileShare.Read.
            using (FileStream licenseFileStream = new FileStream(licenseFileName_, FileMode.Open, FileAccess.Read,FileShare.ReadWrite))
            {
                try
                {
                    // ライセンスファイルからライセンス情報の取得
                    XmlReaderSettings settings = new XmlReaderSettings();
                    settings.IgnoreWhitespace = true;
                    using (XmlReader licenseFileXmlReader = XmlReader.Create(licenseFileStream, settings))
                    {
                        // Skips any prolog and stops on the first Accounts element, and
                        // ReadOuterXml returns only that element. If the file has no Accounts
                        // element, ReadOuterXml yields an empty string, and LoadXml throws an
                        // XmlException that is reported as a damaged file.
                        licenseFileXmlReader.ReadToFollowing("Accounts");
                        XmlDocument licenseDoc = new XmlDocument();
                        licenseDoc.LoadXml(licenseFileXmlReader.ReadOuterXml());

                        // Selects the first Account whose Edition text equals the edition number
                        // and whose Ver text equals LicenseItemVersion. For edition 5 the query is
                        // //Account[Edition[text()='5'] and Ver[text()='1.0']]. When there is no
                        // match, no item is read here.
                        XmlNode node = licenseDoc.SelectSingleNode(string.Format("//Account[Edition[text()='{0}'] and Ver[text()='{1}']]", Edition_.ToString(), LicenseItemVersion));
                        if (node != null)
                        {
                            // ライセンス情報を取得
                            licenseInfoItem = ReadLicenseFileInfo(node.SelectSingleNode("LicenseInfo").InnerText, ProductLicenseFileKey_, Edition_);
                        }

                    }
                }
                catch (XmlException ex_)
                {
                    throw new LambdaException("ライセンスファイルが破損している可能性があります。" + "\r\n" + "XMLRW.Read : XML読込でエラーが発生（ライセンスファイル）" + "\r\n" + ex_.SourceUri + "：" + ex_.LineNumber + "行目、" + ex_.LinePosition + "列目", ex_);
                }
                catch (LambdaException)
                {
                    // Rethrown as is so that messages from ReadLicenseFileInfo are not wrapped a
                    // second time by the general catch below.
                    throw;
                }
                catch (Exception ex_)
                {
                    // Covers failures such as a matching Account without a LicenseInfo child,
                    // where SelectSingleNode returns null and reading InnerText throws.
                    throw new LambdaException(ex_.Message, ex_);
                }
            }

            try
            {
                // Fails when no Account matched, or when any of the nine properties is still null
                // because its element was absent from the decrypted Info.
                if (licenseInfoItem == null || !LicenseInfoItemCheck())
                {
                    // The edition is shown as converted by Utility.SeirekiToWareki, falling back
                    // to the plain number when the conversion returns an empty string.
                    string sWareki = Utility.SeirekiToWareki(Edition_.ToString());
                    throw new LambdaException("魔法陣の［版］と［ライセンスバージョン］に対応するライセンス情報を取得できませんでした。" + "\r\n"
                        + string.Format("○版　　　　　　　　　 ： {0}" + "\r\n", sWareki != "" ? sWareki : Edition_.ToString())
                        + string.Format("○ライセンスバージョン ： {0}", LicenseItemVersion));
                }
            }
            catch (Exception ex_)
            {
                // This catch also receives the LambdaException thrown just above, so callers get
                // it as the InnerException of a new one with the same message.
                throw new LambdaException(ex_.Message, ex_);
            }

            return licenseInfoItem;
        }

        /// <summary>
        /// ファイルからライセンス情報を読み込む(バージョンUPしたときのみ使う)
        /// </summary>
        /// <param name="licenseFileName_">ライセンスファイル</param>
        /// <param name="ProductLicenseFileKey_">ライセンスキー</param>
        /// <param name="IsVersionUp_">バージョンUP対象</param>
        /// <returns></returns>
        public LicenseInfoItem ReadLicenseFile(string licenseFileName_, string ProductLicenseFileKey_, int Edition_,out bool IsVersionUp_)
        {
            // An out parameter must be assigned on every path, including the exception paths, so
            // it starts false.
            IsVersionUp_ = false;

            try
            {
                // Unlike the other overload, opening the file is inside the try. A missing file or
                // other I/O failure therefore reaches the final catch below.
                using (FileStream licenseFileStream = new FileStream(licenseFileName_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // ライセンスファイルからライセンス情報の取得
                    XmlReaderSettings settings = new XmlReaderSettings();
                    settings.IgnoreWhitespace = true;
                    using (XmlReader licenseFileXmlReader = XmlReader.Create(licenseFileStream, settings))
                    {
                        licenseFileXmlReader.ReadToFollowing("Accounts");
                        XmlDocument licenseDoc = new XmlDocument();
                        licenseDoc.LoadXml(licenseFileXmlReader.ReadOuterXml());
                        //①対象のバージョンのライセンスを抜き出す
                        XmlNode node = licenseDoc.SelectSingleNode(string.Format("//Account[Edition[text()='{0}'] and Ver[text()='{1}']]", Edition_.ToString(), LicenseItemVersion));

                        if (node != null)
                        {
                            // ライセンス情報を取得
                            licenseInfoItem = ReadLicenseFileInfo(node.SelectSingleNode("LicenseInfo").InnerText, ProductLicenseFileKey_, Edition_);
                        }
                        else
                        {
                            //②対象のバージョンが存在しなければ、旧製品にVerUPの確認
                            node = licenseDoc.SelectSingleNode(string.Format("//Account[Edition[text()='{0}'] and Ver[text()='{1}']]", Edition_.ToString(), LicenseItemVersion));
                            if (node != null)
                            {
                                //②’バージョンUP対象とする対象であればそのままのバージョンのライセンス情報
                                IsVersionUp_ = true;

                                // Returns early, skipping the completeness check at the end, with
                                // whatever licenseInfoItem holds at this point.
                                return licenseInfoItem;
                            }
                        }
                    }
                }

                // Same completeness rule as the other overload, but here the edition appears in
                // the message as a plain number.
                if (licenseInfoItem == null || !LicenseInfoItemCheck())
                {
                    throw new LambdaException("魔法陣の［版］と［ライセンスバージョン］に対応するライセンス情報を取得できませんでした。" + "\r\n"
                        + string.Format("○版　　　　　　　　　：{0}" + "\r\n", Edition_.ToString())
                        + string.Format("○ライセンスバージョン：{0}", LicenseItemVersion));
                }

                return licenseInfoItem;
            }
            catch (XmlException ex_)
            {
                throw new LambdaException("ライセンスファイルが破損している可能性があります。" + "\r\n" + "XMLRW.Read : XML読込でエラーが発生（ライセンスファイル）" + "\r\n" + ex_.SourceUri + "：" + ex_.LineNumber + "行目、" + ex_.LinePosition + "列目", ex_);
            }
            catch (LambdaException)
            {
                throw;
            }
            catch (UnauthorizedAccessException ex_)
            {
                // Only the message is kept; the original exception is not attached as
                // InnerException.
                throw new LambdaException(ex_.Message);
            }
            catch (Exception ex_)
            {
                // Everything not handled above, including a missing file, other I/O errors and a
                // matching Account without a LicenseInfo child, is reported with the tampering
                // message.
                throw new LambdaException("ライセンスファイルが改ざんされています。", ex_);
            }
        }

        /// <summary>
        /// 全プロパティの取得チェック
        /// </summary>
        private bool LicenseInfoItemCheck()
        {
            // Reflection over every public property means a property added to LicenseInfoItem
            // becomes required here automatically. Only null fails the check; an empty string
            // passes.
            PropertyInfo[] pInfo = typeof(LicenseInfoItem).GetProperties();
            foreach (var p in pInfo)
            {
                if (p.GetValue(licenseInfoItem, null) == null) return false;
            }
            return true;
        }

        /// <summary>
        /// 製品キー情報
        /// </summary>
        /// <param name="licenseKeyInfo_"></param>
        /// <returns></returns>
        public LicenseInfoItem ReadLicenseFileInfo(string licenseKeyInfo_, string ProductLicenseFileKey_, int Edition_)
        {
            try
            {
                // LicenseCipher decrypts using both the product key and the edition. The result is
                // stripped of trailing NUL characters, then re-encoded as UTF-8 so XmlReader can
                // read it from a MemoryStream.
                string decodeText = LicenseCipher.DecryptLicenseFile(licenseKeyInfo_, ProductLicenseFileKey_, Edition_);
                string deleteEmptyCharText = decodeText.TrimEnd('\0');
                byte[] byteText = Encoding.UTF8.GetBytes(deleteEmptyCharText);

                // A fresh item replaces the field before parsing. Any Info child that is missing
                // therefore leaves its property null, and LicenseInfoItemCheck rejects the item
                // later.
                licenseInfoItem = new LicenseInfoItem();

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.IgnoreWhitespace = true;
                using (var xr = new MemoryStream(byteText, 0, byteText.Length))
                {
                    using (XmlReader licenseInfoXmlReader = XmlReader.Create(xr, settings))
                    {
                        // Same extraction as for the file: ReadToFollowing skips an XML
                        // declaration or other leading content, and only the Info element is
                        // loaded.
                        licenseInfoXmlReader.ReadToFollowing("Info");
                        XmlDocument licenseDoc = new XmlDocument();
                        licenseDoc.LoadXml(licenseInfoXmlReader.ReadOuterXml());

                        XmlNode licenseNode = licenseDoc.SelectSingleNode("Info");
                        if (licenseNode != null)
                        {
                            // Each child is looked up by name, so their order inside Info does not
                            // matter. Unknown children are ignored.
                            XmlNode node = licenseNode.SelectSingleNode("KeyVersion");
                            if (node != null)
                            {
                                licenseInfoItem.KeyVersion = node.InnerText;
                            }
                            node = licenseNode.SelectSingleNode("Product");
                            if (node != null)
                            {
                                licenseInfoItem.Product = node.InnerText;
                            }
                            node = licenseNode.SelectSingleNode("Ban_Wareki");
                            if (node != null)
                            {
                                licenseInfoItem.Ban_Wareki = node.InnerText;
                            }
                            node = licenseNode.SelectSingleNode("Ban");
                            if (node != null)
                            {
                                licenseInfoItem.Ban = node.InnerText;
                            }
                            node = licenseNode.SelectSingleNode("Name");
                            if (node != null)
                            {
                                licenseInfoItem.Name = node.InnerText;
                            }
                            node = licenseNode.SelectSingleNode("Tel");
                            if (node != null)
                            {
                                licenseInfoItem.Tel = node.InnerText;
                            }
                            node = licenseNode.SelectSingleNode("Email");
                            if (node != null)
                            {
                                licenseInfoItem.Email = node.InnerText;
                            }
                            node = licenseNode.SelectSingleNode("StartDate");
                            if (node != null)
                            {
                                licenseInfoItem.StartDate = node.InnerText;
                            }
                            node = licenseNode.SelectSingleNode("LicenseNo");
                            if (node != null)
                            {
                                licenseInfoItem.LicenseNo = node.InnerText;
                            }
                        }
                    }
                }
                return licenseInfoItem;
            }
            catch (XmlException ex_)
            {
                // XML errors inside the decrypted text get a message that names LicenseInfo, which
                // tells them apart from errors in the outer file.
                throw new LambdaException("ライセンスファイルが破損している可能性があります。" + "\r\n" + "XMLRW.Read : XML読込でエラーが発生（<LicenseInfo>）" + "\r\n" + ex_.SourceUri + "：" + ex_.LineNumber + "行目、" + ex_.LinePosition + "列目", ex_);
            }
            catch (Exception ex_)
            {
                // Any other failure, including one raised by the decryption, is wrapped with its
                // own message.
                throw new LambdaException(ex_.Message, ex_);
            }
        }

        /// <summary>
        /// 製品キー情報
        /// </summary>
        /// <param name="licenseKey_"></param>
        /// <returns></returns>
        public LicenseInfoItem GetLicenseKeyInfo(string licenseKey_)
        {
            string keyInfo = "";

            try
            {
                // Removes half-width and full-width spaces, then CRLF and LF line breaks. A key
                // pasted over several lines of the input box, or with spaces, then decrypts as one
                // string.
                licenseKey_ = licenseKey_.Replace(" ", "").Replace("　", "");
                licenseKey_ = licenseKey_.Replace("\r\n", "").Replace("\n", "");
                // ライセンスキーを復号化
                string decodeText = LicenseCipher.DecryptLicenseKey(licenseKey_);
                // 余計な2進数をトリムして復号化テキスト取得
                keyInfo = decodeText.TrimEnd('\0');

                // 復号化テキスト（カンマ区切り）を分解してオブジェクトにセット
                var lines = keyInfo.Split(',');

                // バージョンチェック
                if (lines[0].Length < 0 || lines[0] != LicenseKeyVersion)
                {
                    // The first comma field must equal "key Version1.0" exactly; any other value
                    // is rejected before an item is created.
                    throw new LambdaException("ライセンスキーの認証バージョンが異なるため、認証できません。");
                }

                // The nine fields are taken by position. With fewer than nine, indexing throws
                // IndexOutOfRangeException, which leaves the method unchanged; fields beyond the
                // ninth are ignored.
                licenseInfoItem = new LicenseInfoItem();

                licenseInfoItem.KeyVersion = lines[0];//キーバージョン
                licenseInfoItem.Product = lines[1];//製品名
                licenseInfoItem.Ban_Wareki = lines[2];//魔法陣番号（和暦）
                licenseInfoItem.Ban = lines[3];//魔法陣番号
                // Name is the only field that may contain commas. They are carried as the
                // placeholder text so the comma split stays aligned, and are restored here.
                licenseInfoItem.Name = lines[4].Replace("@COMMA_STRING_REPLACE@", ",");//利用医療機関名
                licenseInfoItem.Tel = lines[5];//電話番号
                licenseInfoItem.Email = lines[6];//メールアドレス
                licenseInfoItem.StartDate = lines[7];//有効開始日
                licenseInfoItem.LicenseNo = lines[8];//ライセンス番号

                return licenseInfoItem;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region ライセンスファイルへ読み書き

        /// <summary>
        /// 一時ファイル名
        /// </summary>
        private string TemporaryFileName(string licenseFileName_)
        {
            // Builds a sibling path from the file name without its extension, an underscore, the
            // current tick count and ".temp". For example, License.xml becomes
            // License_<ticks>.temp in the same folder, so each write gets its own name.
            return licenseFileName_.Replace(Path.GetFileName(licenseFileName_), Path.GetFileNameWithoutExtension(licenseFileName_) + "_" + DateTime.Now.Ticks + ".temp");
        }

        /// <summary>
        /// 一時ファイルを削除
        /// </summary>
        private void TemporaryFileDelete(string licenseFileName_)
        {
            try
            {
                // After a successful WriteLicenseFile the temp file has already been moved, so
                // nothing happens here.
                if (File.Exists(licenseTempFile))
                {
                    if (licenseTempFileStream != null)
                    {                        
                        // The stream was opened without FileShare.Delete, so it must be closed
                        // before File.Delete can remove the file.
                        UnLock(ref licenseTempFileStream);
                    }
                    File.Delete(licenseTempFile);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 一時ファイルの内容をXML検証する.
        /// </summary>
        /// <returns>検証結果</returns>
        private Boolean TemporaryFileVerification()
        {
            try
            {
                IsVerificationResult = true;

                Assembly asm = Assembly.GetExecutingAssembly();
                // The XSD is an embedded resource. If that name is absent,
                // GetManifestResourceStream returns null and XmlReader.Create throws.
                Stream schemaStream = asm.GetManifestResourceStream("Hand.Fendevio.Lambda.License.License.xsd");

                //// スキーマセットを作ります
                XmlSchemaSet sc = new XmlSchemaSet();
                sc.Add("", XmlReader.Create(schemaStream));
                XmlSchema xs = null;
                // Keeps the last schema in the set; a single schema was added, so this is that
                // one.
                foreach (var schema in sc.Schemas())
                {
                    xs = schema as XmlSchema;
                }

                // ドキュメントに XSD を設定
                XmlDocument doc = new XmlDocument();
                // With no resolver, the document does not fetch external DTDs or entities while
                // loading.
                doc.XmlResolver = null;
                doc.Schemas.Add(xs);

                // 一時ファイルストリームをロードして検証
                licenseTempFileStream.Position = 0;
                // Loads from the temp stream that was just written, so it must run before
                // WriteLicenseFile closes that stream.
                doc.Load(licenseTempFileStream);
                // Validate reports problems to the callback instead of throwing. The result is
                // therefore read from IsVerificationResult afterwards.
                doc.Validate(new ValidationEventHandler(this.ValidationCallBack));

                return IsVerificationResult;
            }
            catch
            {
                throw;
            }
        }
        private void ValidationCallBack(object sender, ValidationEventArgs args)
        {
            // Only errors fail validation; warnings are ignored.
            if (args.Severity == XmlSeverityType.Error)
            {
                // XSD 違反が見つかった場合は、フラグを false に
                IsVerificationResult = false;
            }
        }

        /// <summary>
        /// ファイルのロック解除
        /// </summary>
        private void UnLock(ref FileStream licenseFileStream_)
        {
            // The ref parameter lets the caller's field become null, so the repeated calls in
            // WriteLicenseFile's finally block do nothing after the first close.
            if (licenseFileStream_ != null)
            {
                licenseFileStream_.Close();
                licenseFileStream_ = null;
            }
        }

        private XmlWriterSettings GetXmlWriterSettings()
        {
            // Tab indentation with CRLF line ends. Entitize writes line breaks inside text as
            // character references so they survive reading back.
            return new XmlWriterSettings()
            {
                Indent = true,
                IndentChars = "\t",
                NewLineChars = "\r\n",
                NewLineHandling = NewLineHandling.Entitize,
            };
        }

        /// <summary>
        /// ファイルに書き込む
        /// </summary>
        public void WriteLicenseFile(string licenseFileName_, LicenseInfoItem licenseInfoItem_, string ProductLicenseFileKey_, int Edition_)
        {
            try
            {
                // ライセンスファイルをオープン
                licenseFileStream = new FileStream(licenseFileName_, FileMode.OpenOrCreate, FileAccess.ReadWrite,FileShare.Read);
                // 一時ファイル名
                licenseTempFile = TemporaryFileName(licenseFileName_);
                // 一時ファイルをオープン
                licenseTempFileStream = new FileStream(licenseTempFile,FileMode.Create, FileAccess.ReadWrite,FileShare.Read);

                // OpenOrCreate creates a missing file with length zero, so a new or empty file
                // gets a fresh document. Existing content is merged instead.
                if (licenseFileStream.Length == 0)
                {
                    CreateLicenseFile(licenseInfoItem_, ProductLicenseFileKey_, Edition_);
                }
                else
                {
                    EditLicenseFile(licenseFileName_, licenseInfoItem_, ProductLicenseFileKey_, Edition_);
                }

                // Both streams must be closed before the original can be deleted and the temp file
                // moved, because both files are still open.
                UnLock(ref licenseFileStream);              // ライセンスファイルのロック解除
                UnLock(ref licenseTempFileStream);          // 一時ファイルのロック解除
                File.Delete(licenseFileName_);              // ライセンスファイルを削除
                // The delete comes first because File.Move does not overwrite an existing target.
                File.Move(licenseTempFile, licenseFileName_);// ライセンスファイル化
              }
            catch
            {
                throw;
            }
            finally
            {
                // After success these closes are no-ops and the temp file no longer exists. After
                // a failure they release both files and remove the partial temp file.
                UnLock(ref licenseFileStream);
                UnLock(ref licenseTempFileStream);
                TemporaryFileDelete(licenseFileName_);
            }
        }

        /// <summary>
        /// ライセンスファイルを編集
        /// </summary>
        private void EditLicenseFile(string licenseFileName_, LicenseInfoItem licenseInfoItem_, string ProductLicenseFileKey_, int Edition_)
        {
            try
            {
                XmlDocument licenseDoc = new XmlDocument();
                licenseDoc.XmlResolver = null;
                // Reads the existing document from the start of the stream just opened by
                // WriteLicenseFile.
                licenseDoc.Load(licenseFileStream);

                // A matching Account gets only its LicenseInfo replaced, so the file keeps one
                // entry per edition and version while other editions remain untouched.
                XmlNode node = licenseDoc.SelectSingleNode(string.Format("//Account[Edition[text()='{0}'] and Ver[text()='{1}']]", Edition_.ToString(), LicenseItemVersion));
                if (node != null)
                {
                    // ライセンス情報を取得
                    var licenseInfoText = CreateLicenseFileElement(licenseInfoItem_, ProductLicenseFileKey_, Edition_);

                    // The stored text is the encrypted Info followed by LicenseCipher.MakeHash of
                    // that same encrypted text.
                    node.SelectSingleNode("LicenseInfo").InnerText = licenseInfoText + LicenseCipher.MakeHash(licenseInfoText);
                }
                else
                {
                    // With no match, a new Account with Edition, Ver and LicenseInfo is appended
                    // under the existing root element.
                    XmlElement root = licenseDoc.DocumentElement;

                    XmlElement add_account = licenseDoc.CreateElement("Account");
                    root.AppendChild(add_account);

                    XmlElement add_edition = licenseDoc.CreateElement("Edition");
                    add_edition.InnerText = Edition_.ToString();
                    add_account.AppendChild(add_edition);

                    add_edition = licenseDoc.CreateElement("Ver");
                    add_edition.InnerText = LicenseItemVersion;
                    add_account.AppendChild(add_edition);

                    add_edition = licenseDoc.CreateElement("LicenseInfo");
                    var licenseInfoText = CreateLicenseFileElement(licenseInfoItem_, ProductLicenseFileKey_, Edition_);
                    add_edition.InnerText = licenseInfoText + LicenseCipher.MakeHash(licenseInfoText);
                    add_account.AppendChild(add_edition);
                }

                // 編集内容を一時ファイルに保存
                licenseDoc.Save(licenseTempFileStream);
            }
            catch
            {
                // If loading or editing fails, for example on an unreadable file, the temp file is
                // reopened with FileMode.Create, which truncates any partial output. A new
                // single-Account document is then written, and other accounts in the old file are
                // not carried over.
                try
                {
                    UnLock(ref licenseTempFileStream);
                    // 一時ファイルをオープン
                    licenseTempFileStream = new FileStream(licenseTempFile, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                    // 一時ファイルの書き込みに戻る
                    CreateLicenseFile(licenseInfoItem_, ProductLicenseFileKey_, Edition_);
                }
                catch
                {
                    throw;
                }
            }

        }
        
        /// <summary>
        /// ライセンスファイルを新規作成
        /// </summary>
        private void CreateLicenseFile(LicenseInfoItem licenseInfoItem_, string ProductLicenseFileKey_, int Edition_)
        {
            // The settings leave CloseOutput false, so disposing the writer leaves
            // licenseTempFileStream open for WriteLicenseFile to close.
            using (XmlWriter licenseXmlWriter = XmlWriter.Create(licenseTempFileStream, GetXmlWriterSettings()))
            {
                // ライセンスファイルXML作成開始
                licenseXmlWriter.WriteStartElement("Accounts");//根ノード Accounts

                //作業用ライセンスファイル作成
                licenseXmlWriter.WriteStartElement("Account");//根ノード Accountsの子要素　Account
                licenseXmlWriter.WriteElementString("Edition", Edition_.ToString());
                licenseXmlWriter.WriteElementString("Ver", LicenseItemVersion);

                licenseXmlWriter.WriteStartElement("LicenseInfo");
                var licenseInfoText = CreateLicenseFileElement(licenseInfoItem_, ProductLicenseFileKey_, Edition_);
                // Uses the same layout of cipher text followed by its hash as EditLicenseFile, so
                // both paths produce LicenseInfo text in one form.
                licenseXmlWriter.WriteString(licenseInfoText + LicenseCipher.MakeHash(licenseInfoText));
                licenseXmlWriter.WriteEndElement();//LicenseInfo

                licenseXmlWriter.WriteEndElement();//Accountの終わり
                licenseXmlWriter.WriteEndElement();//Accounts //根ノードの終わり              
                licenseXmlWriter.Flush();
            }
        }


        /// <summary>
        /// ライセンスファイル要素作成
        /// </summary>
        private string CreateLicenseFileElement(LicenseInfoItem licenseInfoItem_, string ProductLicenseFileKey_, int Edition_)
        {
            // Serializes the item as an Info element in memory and then encrypts the bytes, the
            // reverse of ReadLicenseFileInfo.
            using (MemoryStream InfoStream = new MemoryStream())
            {
                using (XmlWriter licenseInfoXmlWriter = XmlWriter.Create(InfoStream, GetXmlWriterSettings()))
                {
                    // ライセンスファイルライセンス情報作成
                    licenseInfoXmlWriter.WriteStartElement("Info");//Infoの要素
                    // A null property is written as an empty element, which reads back as an empty
                    // string rather than null.
                    licenseInfoXmlWriter.WriteElementString("KeyVersion", licenseInfoItem_.KeyVersion);
                    licenseInfoXmlWriter.WriteElementString("Product", licenseInfoItem_.Product);
                    licenseInfoXmlWriter.WriteElementString("Ban_Wareki",licenseInfoItem_.Ban_Wareki);
                    licenseInfoXmlWriter.WriteElementString("Ban", licenseInfoItem_.Ban);
                    licenseInfoXmlWriter.WriteElementString("Name", licenseInfoItem_.Name);
                    licenseInfoXmlWriter.WriteElementString("Tel", licenseInfoItem_.Tel);
                    licenseInfoXmlWriter.WriteElementString("Email", licenseInfoItem_.Email);
                    licenseInfoXmlWriter.WriteElementString("StartDate", licenseInfoItem_.StartDate);
                    licenseInfoXmlWriter.WriteElementString("LicenseNo", licenseInfoItem_.LicenseNo);
                    licenseInfoXmlWriter.WriteEndElement();//LicenseInfoの終わり
                    licenseInfoXmlWriter.Flush();
                }

                // The writer has advanced the stream to its end, so it is rewound before the bytes
                // are copied out.
                InfoStream.Position = 0;
                using (InfoStream)
                {
                    byte[] byteText = new byte[InfoStream.Length];
                    InfoStream.Read(byteText, 0, byteText.Length);
                    // Encrypted with the same product key and edition that ReadLicenseFileInfo
                    // passes to the decryption.
                    return LicenseCipher.EncryptLicenseFile(byteText, ProductLicenseFileKey_, Edition_);
                }
            }
        }

        #endregion

        /// <summary>
        /// 製品起動開始日のチェック（本日の日付チェック）
        /// </summary>
        /// <param name="startDate_">起動開始日</param>
        /// <returns></returns>
        public bool CheckStartDate(string startDate_)
        {
            try
            {
                // Both dates become integers in yyyyMMdd form, year times 10000 plus month times
                // 100 plus day, so integer order matches calendar order. The method returns true
                // from the start date onward.
                int iStartDate = int.Parse(FormatStartDate(startDate_, false));
                int toDay = int.Parse(DateTime.Today.ToString("yyyyMMdd"));
                return (toDay >= iStartDate);
            }
            catch (Exception ex_)
            {
                // Input that FormatStartDate cannot parse comes back unchanged. Unless it is
                // already all digits, int.Parse then throws, and the error surfaces here as a
                // LambdaException.
                throw new LambdaException(ex_.Message, ex_);
            }
        }

        /// <summary>
        /// 日付文字列の年月日を日本語表記に変換
        /// </summary>
        /// <param name="startDate_">日付</param>
        /// <param name="IsMsg_">変換表記（年月日 or yyyyMMdd）</param>
        /// <returns></returns>
        public string FormatStartDate(string startDate_, bool IsMsg_ = true)
        {
            try
            {
                CultureInfo ci = new CultureInfo("ja-JP", false);
                // Sets the Gregorian calendar explicitly so yyyy is read as a Western year and not
                // in another calendar of the culture.
                ci.DateTimeFormat.Calendar = new GregorianCalendar();
                // The M and d specifiers accept one or two digits, so both zero-padded and
                // unpadded months and days parse.
                DateTime date = DateTime.ParseExact(startDate_, "yyyy/M/d", ci);
                return IsMsg_ ? date.ToString("yyyy年M月d日") : date.ToString("yyyyMMdd");
            }
            catch
            {
                // Unparseable input is returned unchanged instead of throwing.
                return startDate_;
            }
        }

        /// <summary>
        /// キーバージョンの先頭にある文字列を削除
        /// </summary>
        public string FormatKeyVersion(string keyVersion_)
        {
            // For example, "key Version1.0" becomes "1.0".
            return keyVersion_.Replace("key Version", "");
        }
    }
}

// スタブ: Mono の System.Data.OleDb.OleDbConnectionStringBuilder の代わり。
// Mono のものはコンストラクターで NotImplementedException を投げ、メイン画面が開けないため、
// Windows 以外ではこのクラスを JobSample に一緒にコンパイルする (接続文字列の保持のみ)。
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
    }
}

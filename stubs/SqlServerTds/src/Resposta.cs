// Stand-in for Microsoft SQL Server (see Program.cs): writes the TDS tokens of an answer.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text;
using Npgsql;

namespace SqlServerTds
{
    public class Resposta
    {
        private enum Tipo { Inteiro, Decimal, Real, Logico, Data, Texto, Binario }

        private const int EscalaSemTipo = 6;
        private int[] escalas;
        private readonly MemoryStream corpo = new MemoryStream();
        private readonly BinaryWriter w;

        public Resposta() { w = new BinaryWriter(corpo); }

        public byte[] Bytes() { return corpo.ToArray(); }
        public Resposta Byte(byte b) { w.Write(b); return this; }
        public Resposta Raw(byte[] b) { w.Write(b); return this; }
        public Resposta UInt16BE(int v) { w.Write((byte)(v >> 8)); w.Write((byte)v); return this; }

        private void BVarchar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
        private void UsVarchar(string s) { w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

        /// <summary>A token with a 2-byte length: writes the body, then the length in front.</summary>
        private Resposta Token(byte token, Action<BinaryWriter> escreve)
        {
            var parte = new MemoryStream();
            escreve(new BinaryWriter(parte));
            w.Write(token);
            w.Write((ushort)parte.Length);
            w.Write(parte.ToArray());
            return this;
        }

        public Resposta EnvChange(byte tipo, string novo, string velho)
        {
            return Token(0xE3, t => { t.Write(tipo); t.Write((byte)novo.Length); t.Write(Encoding.Unicode.GetBytes(novo)); t.Write((byte)velho.Length); t.Write(Encoding.Unicode.GetBytes(velho)); });
        }

        public Resposta EnvChangeBytes(byte tipo, byte[] novo)
        {
            return Token(0xE3, t => { t.Write(tipo); t.Write((byte)novo.Length); t.Write(novo); t.Write((byte)0); });
        }

        public Resposta LoginAck()
        {
            const string nome = "Microsoft SQL Server";
            // These version bytes never change, whatever TDS version the client's login asks for;
            // SQL Server answers with the version it negotiates and its own build.
            return Token(0xAD, t => { t.Write((byte)1); t.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }); t.Write((byte)nome.Length); t.Write(Encoding.Unicode.GetBytes(nome)); t.Write(new byte[] { 0x0F, 0x00, 0x07, 0xD0 }); });
        }

        public Resposta Erro(int numero, string mensagem)
        {
            // The state, the class of 16, the empty server and procedure names and the line number
            // of 1 are fixed here; SQL Server reports the error's real severity, procedure and
            // line.
            return Token(0xAA, t => { t.Write(numero); t.Write((byte)1); t.Write((byte)16); t.Write((ushort)mensagem.Length); t.Write(Encoding.Unicode.GetBytes(mensagem)); t.Write((byte)0); t.Write((byte)0); t.Write(1); });
        }

        public Resposta Done(byte token, int status, int comando, long linhas)
        {
            w.Write(token); w.Write((ushort)status); w.Write((ushort)comando); w.Write(linhas);
            return this;
        }

        public Resposta ReturnStatus()
        {
            w.Write((byte)0x79); w.Write(0);
            return this;
        }

        /// <summary>Column metadata: each PostgreSQL column type as the nearest SQL Server type (bigint, as
        /// count and sum give it, as int; numeric with its scale, or 6 places when it has none).</summary>
        internal object Colunas(NpgsqlDataReader leitor)
        {
            var tipos = new Tipo[leitor.FieldCount];
            escalas = leitor.GetColumnSchema().Select(c => c.NumericScale ?? EscalaSemTipo).ToArray();
            w.Write((byte)0x81);
            w.Write((ushort)leitor.FieldCount);
            for (int i = 0; i < leitor.FieldCount; i++)
            {
                Type t = leitor.GetFieldType(i);
                // The user type and flags are the same for every column, so the column's own
                // properties are not reported as SQL Server reports them.
                w.Write(0); w.Write((ushort)0x0001);
                if (t == typeof(int) || t == typeof(short) || t == typeof(long)) { tipos[i] = Tipo.Inteiro; w.Write((byte)0x26); w.Write((byte)(t == typeof(short) ? 2 : 4)); }
                else if (t == typeof(decimal)) { tipos[i] = Tipo.Decimal; w.Write((byte)0x6A); w.Write((byte)17); w.Write((byte)38); w.Write((byte)escalas[i]); }
                else if (t == typeof(double) || t == typeof(float)) { tipos[i] = Tipo.Real; w.Write((byte)0x6D); w.Write((byte)8); }
                else if (t == typeof(bool)) { tipos[i] = Tipo.Logico; w.Write((byte)0x68); w.Write((byte)1); }
                else if (t == typeof(DateTime)) { tipos[i] = Tipo.Data; w.Write((byte)0x6F); w.Write((byte)8); }
                else if (t == typeof(byte[])) { tipos[i] = Tipo.Binario; w.Write((byte)0xA5); w.Write((ushort)0xFFFF); }
                else { tipos[i] = Tipo.Texto; w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }); }
                BVarchar(leitor.GetName(i));
            }
            return tipos;
        }

        internal void Linha(NpgsqlDataReader leitor, object colunas)
        {
            var tipos = (Tipo[])colunas;
            w.Write((byte)0xD1);
            for (int i = 0; i < tipos.Length; i++)
            {
                object v = leitor.IsDBNull(i) ? null : leitor.GetValue(i);
                switch (tipos[i])
                {
                    case Tipo.Inteiro:
                        Type t = leitor.GetFieldType(i);
                        if (v == null) w.Write((byte)0);
                        else if (t == typeof(short)) { w.Write((byte)2); w.Write(Convert.ToInt16(v)); }
                        else { w.Write((byte)4); w.Write(Convert.ToInt32(v)); }
                        break;
                    case Tipo.Decimal:
                        if (v == null) { w.Write((byte)0); break; }
                        decimal d = Convert.ToDecimal(v);
                        BigInteger m = new BigInteger(Math.Abs(decimal.Round(d, escalas[i])) * (decimal)Math.Pow(10, escalas[i]));
                        byte[] b = new byte[16];
                        byte[] mb = m.ToByteArray();
                        Array.Copy(mb, b, Math.Min(mb.Length, 16));
                        w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1)); w.Write(b);
                        break;
                    case Tipo.Real:
                        if (v == null) w.Write((byte)0); else { w.Write((byte)8); w.Write(Convert.ToDouble(v)); }
                        break;
                    case Tipo.Logico:
                        if (v == null) w.Write((byte)0); else { w.Write((byte)1); w.Write((bool)v ? (byte)1 : (byte)0); }
                        break;
                    case Tipo.Data:
                        if (v == null) { w.Write((byte)0); break; }
                        DateTime data = (DateTime)v;
                        w.Write((byte)8); w.Write((int)(data.Date - new DateTime(1900, 1, 1)).TotalDays); w.Write((uint)Math.Round(data.TimeOfDay.TotalMilliseconds * 0.3));
                        break;
                    default:
                        byte[] bytes = v == null ? null : tipos[i] == Tipo.Binario ? (byte[])v : Encoding.Unicode.GetBytes(Convert.ToString(v));
                        if (bytes == null) { w.Write(ulong.MaxValue); break; }
                        w.Write((ulong)bytes.Length);
                        if (bytes.Length > 0) { w.Write(bytes.Length); w.Write(bytes); }
                        w.Write(0);
                        break;
                }
            }
        }
    }
}

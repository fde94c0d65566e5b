// Stand-in for Microsoft SQL Server (see Program.cs): one client connection. Reads the TDS
// messages (pre-login, login, SQL batch, RPC sp_executesql, attention) and answers them with
// the tokens SqlClient reads, after running the SQL on PostgreSQL.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Npgsql;

namespace SqlServerTds
{
    public class Sessao
    {
        private readonly TcpClient cliente;
        private readonly Stream rede;
        private readonly string postgres;
        private NpgsqlConnection pg;
        private byte pacote;

        public Sessao(TcpClient cliente, string postgres)
        {
            this.cliente = cliente;
            this.rede = cliente.GetStream();
            this.postgres = postgres;
        }

        public void Atende()
        {
            try
            {
                byte tipo;
                byte[] dados;
                while (LeMensagem(out tipo, out dados))
                {
                    switch (tipo)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: Login(dados); break;
                        case 0x01: Lote(dados); break;
                        case 0x03: Rpc(dados); break;
                        // Any other message, attention included, gets only an empty DONE. Nothing
                        // is cancelled, because each batch runs to its end before the next message
                        // is read.
                        default: Envia(new Resposta().Done(0xFD, tipo == 0x06 ? 0x20 : 0, 0, 0)); break;
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                pg?.Dispose();
                cliente.Close();
            }
        }

        /// <summary>Reads the packets of one message (up to the one marked end of message).</summary>
        private bool LeMensagem(out byte tipo, out byte[] dados)
        {
            var mensagem = new MemoryStream();
            byte[] cabecalho = new byte[8];
            tipo = 0;
            do
            {
                if (!Le(cabecalho, 8)) { dados = null; return false; }
                tipo = cabecalho[0];
                byte[] corpo = new byte[((cabecalho[2] << 8) | cabecalho[3]) - 8];
                if (!Le(corpo, corpo.Length)) { dados = null; return false; }
                mensagem.Write(corpo, 0, corpo.Length);
            } while ((cabecalho[1] & 0x01) == 0);
            dados = mensagem.ToArray();
            return true;
        }

        private bool Le(byte[] destino, int quantos)
        {
            for (int lidos = 0; lidos < quantos; )
            {
                int n = rede.Read(destino, lidos, quantos - lidos);
                if (n == 0) return false;
                lidos += n;
            }
            return true;
        }

        private void Envia(Resposta resposta)
        {
            byte[] corpo = resposta.Bytes();
            for (int inicio = 0; inicio < corpo.Length || inicio == 0; inicio += 4088)
            {
                int tamanho = Math.Min(4088, corpo.Length - inicio);
                bool ultimo = inicio + tamanho >= corpo.Length;
                // Packets are never larger than 4096 bytes and always carry session id 0, whatever
                // packet size the login asks for; SQL Server uses the negotiated size and its own
                // session id.
                rede.Write(new byte[] { 0x04, (byte)(ultimo ? 1 : 0), (byte)((tamanho + 8) >> 8), (byte)(tamanho + 8), 0, 0, ++pacote, 0 }, 0, 8);
                rede.Write(corpo, inicio, tamanho);
                if (ultimo) break;
            }
            rede.Flush();
        }

        /// <summary>Answers that this server does not encrypt, so the login goes in the clear.</summary>
        private void PreLogin()
        {
            var r = new Resposta();
            byte[] versao = { 0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00 };
            // The client's pre-login options are never read, so every client gets this same
            // answer.
            byte[][] opcoes = { versao, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[0], new byte[] { 0x00 } };
            int posicao = opcoes.Length * 5 + 1;
            for (int i = 0; i < opcoes.Length; i++)
            {
                r.Byte((byte)i).UInt16BE(posicao).UInt16BE(opcoes[i].Length);
                posicao += opcoes[i].Length;
            }
            r.Byte(0xFF);
            foreach (byte[] opcao in opcoes) r.Raw(opcao);
            Envia(r);
        }

        /// <summary>Opens the PostgreSQL database named like the one the client asks for.</summary>
        private void Login(byte[] dados)
        {
            // Only the database name is read from the login record. The user name and password are
            // never checked, unlike SQL Server, which authenticates the login.
            string banco = Encoding.Unicode.GetString(dados, BitConverter.ToUInt16(dados, 68), BitConverter.ToUInt16(dados, 70) * 2);
            var r = new Resposta();
            try
            {
                pg = new NpgsqlConnection(postgres + ";Database=" + banco.ToLowerInvariant());
                pg.Open();
                using (var cmd = new NpgsqlCommand("SET DateStyle TO 'ISO, DMY'", pg)) cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Envia(r.Erro(4060, "Cannot open database \"" + banco + "\" requested by the login. " + ex.Message).Done(0xFD, 0x02, 0, 0));
                return;
            }
            r.EnvChange(1, banco, "master").EnvChangeBytes(7, new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 });
            r.LoginAck().Done(0xFD, 0, 0, 0);
            Envia(r);
        }

        private static int PulaCabecalhos(byte[] dados)
        {
            // The whole ALL_HEADERS block is skipped by its total length, so a transaction
            // descriptor the client sends has no effect here.
            return BitConverter.ToInt32(dados, 0);
        }

        private void Lote(byte[] dados)
        {
            int inicio = PulaCabecalhos(dados);
            Envia(Executa(Encoding.Unicode.GetString(dados, inicio, dados.Length - inicio), new List<NpgsqlParameter>(), false));
        }

        /// <summary>sp_executesql: the statement, its declarations, then the parameter values.</summary>
        private void Rpc(byte[] dados)
        {
            var leitor = new LeitorRpc(dados, PulaCabecalhos(dados));
            leitor.Procedimento();
            var valores = new List<KeyValuePair<string, object>>();
            while (!leitor.Fim) valores.Add(leitor.Parametro());
            var parametros = new List<NpgsqlParameter>();
            for (int i = 2; i < valores.Count; i++) parametros.Add(new NpgsqlParameter(valores[i].Key.TrimStart('@'), valores[i].Value ?? DBNull.Value));
            Envia(Executa((string)valores[0].Value, parametros, true));
        }

        private Resposta Executa(string sql, List<NpgsqlParameter> parametros, bool procedimento)
        {
            var r = new Resposta();
            byte fim = procedimento ? (byte)0xFF : (byte)0xFD;
            try
            {
                using (var cmd = new NpgsqlCommand(Traducao.ParaPostgres(sql), pg))
                {
                    cmd.Parameters.AddRange(parametros.ToArray());
                    using (NpgsqlDataReader leitor = cmd.ExecuteReader())
                    {
                        do
                        {
                            if (leitor.FieldCount == 0) continue;
                            var colunas = r.Colunas(leitor);
                            long linhas = 0;
                            while (leitor.Read())
                            {
                                r.Linha(leitor, colunas);
                                linhas++;
                            }
                            r.Done(fim, 0x11, 0xC1, linhas);
                        } while (leitor.NextResult());
                        r.Done(fim, 0x10, 0xC3, Math.Max(leitor.RecordsAffected, 0));
                    }
                }
            }
            catch (NpgsqlException ex)
            {
                // Every PostgreSQL error is sent as number 50000 with PostgreSQL's own message,
                // not with the number and text SQL Server would give.
                r.Erro(50000, ex.Message).Done(fim, 0x02, 0, 0);
            }
            if (procedimento) r.ReturnStatus().Done(0xFE, 0, 0xE0, 0);
            return r;
        }
    }
}

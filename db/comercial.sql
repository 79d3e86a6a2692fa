-- ---------------------------------------------------------------------------------------------
-- Section: link table (issue 18, GatewayWsv stand-in).
-- comercial.tbl_link holds the shortened links: ContratoPst.ReduzirUrl/RecomporUrl and the
-- GatewayWsv stand-in (stubs/GatewayWsv, ReduzirUrl/RecomporUrl) write and read it. The token is
-- the row id negated, as 8 lowercase hex digits (id 1 -> "ffffffff").
-- ---------------------------------------------------------------------------------------------
CREATE DATABASE IF NOT EXISTS comercial;

CREATE TABLE IF NOT EXISTS comercial.tbl_link (
    id INT NOT NULL AUTO_INCREMENT,
    data DATETIME NOT NULL,
    url VARCHAR(4000) NOT NULL,
    token VARCHAR(8) NULL,
    PRIMARY KEY (id),
    KEY ix_tbl_link_token (token)
);
-- End of section: link table (issue 18).

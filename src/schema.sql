-- 아이키퍼 DB 스키마 (DB 파일이 없을 때 Program.Main 에서 생성)
CREATE TABLE ikp_user (
    id          TEXT PRIMARY KEY,
    password    TEXT,
    mail        TEXT,
    limit_type  INTEGER
);

CREATE TABLE ikp_rule (
    id     TEXT,
    day    TEXT,
    hour   INTEGER,
    quota  INTEGER
);

CREATE TABLE ikp_history (
    id         TEXT,
    seq        INTEGER,
    date       TEXT,
    use_quota  INTEGER,
    last_time  TEXT
);

CREATE TABLE ikp_config (
    flag            INTEGER,
    paused          INTEGER,
    shutdown_mode   INTEGER,
    shutdown_delay  INTEGER,
    login_delay     INTEGER,
    top_most        INTEGER,
    login_user      TEXT
);

INSERT INTO ikp_config (flag, paused, shutdown_mode, shutdown_delay, login_delay, top_most, login_user)
VALUES (0, 0, 1, 1, 3, 0, '');

INSERT INTO ikp_user (id, password, mail, limit_type)
VALUES ('관리자', '1234', '', 1);
